/*
 * Wraps a one-dimensional System.Net.Sockets.SendPacketsElement[] and exposes the System.Array
 * operations on it with wrapper-typed arguments and results, so late-bound callers can fill,
 * search, sort and resize a list of elements. Elements pass in and out through the
 * SendPacketsElement wrapper's implicit conversions: a null wrapper stores null, a null slot reads
 * back as a null wrapper, and each read makes a fresh wrapper around the stored element. The held
 * array is the only state; the array constructors keep the caller's array instead of copying it,
 * and Resize is the only member that swaps in a new one. The predicate and action searches unwrap
 * the supplied delegate inside a lambda on every element call.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Net.Sockets
{
    public class SendPacketsElementArray : IClrObject
    {
        /// <summary>
        /// Every operation works through this reference, so reassigning it, as Resize does,
        /// detaches this wrapper from any array that callers already hold.
        /// </summary>
        private System.Net.Sockets.SendPacketsElement[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the array's runtime type is compatible with
        /// SendPacketsElement[]; the array is kept, not copied, so writes through either side show
        /// on both.
        /// </summary>
        public SendPacketsElementArray(System.Array array)
        {
            _array = (System.Net.Sockets.SendPacketsElement[])array;
        }
        public SendPacketsElementArray(System.Net.Sockets.SendPacketsElement[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Slots start as null: new SendPacketsElementArray(3) has Length 3, and each index reads
        /// back as a null wrapper until SetValue fills it.
        /// </summary>
        public SendPacketsElementArray(Int32 Capacity)
        {
            _array = new System.Net.Sockets.SendPacketsElement[Capacity];
        }
        /// <summary>
        /// Picks its source by what the argument holds: another wrapper of this type gives up its
        /// array, shared rather than copied; when IsArray is true the unwrapped array is cast; any
        /// other object is cast to one element and placed in a new one-slot array.
        /// </summary>
        public SendPacketsElementArray(ClrObject array)
        {
            if (array.Unwrap() is SendPacketsElementArray)
                _array = (array.Unwrap() as SendPacketsElementArray)._array;
            else if(array.IsArray)
                _array = (System.Net.Sockets.SendPacketsElement[])array.UnWrapArray();
            else
                _array = new System.Net.Sockets.SendPacketsElement[] { (System.Net.Sockets.SendPacketsElement)array.Unwrap() };
        }
        ~SendPacketsElementArray()
        {
            _array = null;
        }

        public static implicit operator SendPacketsElementArray(System.Net.Sockets.SendPacketsElement[] array)
        {
            return array != null ? new SendPacketsElementArray(array) : null;
        }
        public static implicit operator System.Net.Sockets.SendPacketsElement[] (SendPacketsElementArray array)
        {
            return array?._array;
        }
        /// <summary>
        /// Unlike the typed-array conversion, this one always goes through the ClrObject
        /// constructor, so its three cases apply.
        /// </summary>
        public static implicit operator SendPacketsElementArray(ClrObject array)
        {
            return array != null ? new SendPacketsElementArray(array) : null;
        }
        /// <summary>
        /// Puts this wrapper object itself in a new ClrObject, whereas AsClrObject below passes the
        /// raw array; the ClrObject constructor checks for an unwrapped wrapper of this type in its
        /// first branch.
        /// </summary>
        public static implicit operator ClrObject(SendPacketsElementArray array)
        {
            return array != null ? new ClrObject(array) : null;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Boolean IsFixedSize { get => _array.IsFixedSize; }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Boolean IsReadOnly { get => _array.IsReadOnly; }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Boolean IsSynchronized { get => _array.IsSynchronized; }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Int32 Length { get => _array.Length; }
        /// <summary>
        /// Built from Length widened to Int64, so it always equals Length, e.g. 4 for a four-slot
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Int64 LongLength { get => _array.Length; }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Int32 Rank { get => _array.Rank; }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Object SyncRoot { get => _array.SyncRoot; }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ { get => _array.SyncRoot.AsClrObject(); }
        /// <summary>
        /// Reads go through GetValue and writes through SetValue, which takes the value before the
        /// index as System.Array does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public SendPacketsElement this[Int32 Index] { get => GetValue(Index); set => SetValue(value, Index); }

        /// <summary>
        /// The array must already be sorted under the same comparison, and with no comparer the
        /// elements must be comparable by the default comparison. A miss returns the bitwise
        /// complement of the insertion point: a value that belongs between slots 0 and 1 gives ~1,
        /// which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Int32 BinarySearch(SendPacketsElement value)
        {
            return System.Array.BinarySearch(_array, (System.Net.Sockets.SendPacketsElement)value);
        }
        /// <summary>
        /// A null comparer wrapper turns into a null comparer through the null-conditional, so
        /// System.Array falls back to its default comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Int32 BinarySearch(SendPacketsElement value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.Net.Sockets.SendPacketsElement)value, comparer?.AsObject);
        }
        /// <summary>
        /// Searches only slots index through index + length - 1, e.g. index 2 and length 3 cover
        /// slots 2, 3 and 4; a hit is still reported as an index into the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, SendPacketsElement value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Net.Sockets.SendPacketsElement)value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, SendPacketsElement value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Net.Sockets.SendPacketsElement)value, comparer?.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SendPacketsElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SendPacketsElementArray((System.Net.Sockets.SendPacketsElement[])_array?.Clone());
        }
        /// <summary>
        /// System.Array.ConstrainedCopy either copies every element or leaves destinationArray
        /// unchanged when the copy fails partway, and it refuses element conversions that plain
        /// Copy would allow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length slots into destinationArray starting at its position 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Writes every slot into array starting at position index, so array needs at least index +
        /// Length slots: a three-slot wrapper copied at index 2 fills positions 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }
        /// <summary>
        /// Only dimension 0 is valid because the held array is one-dimensional: GetLowerBound(0) is
        /// 0 and GetUpperBound(0) is Length - 1, which is -1 for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// The stored element is converted to a new wrapper on every call, so two reads of one slot
        /// give distinct wrapper objects; Equals between them still matches because it compares the
        /// held elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public SendPacketsElement GetValue(Int32 index)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public SendPacketsElement GetValue(Int64 index)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public SendPacketsElement GetValue(Int32Array indices)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public SendPacketsElement GetValue(Int64Array indices)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue((long[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public SendPacketsElement GetValue(Int32 index1, Int32 index2)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public SendPacketsElement GetValue(Int64 index1, Int64 index2)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public SendPacketsElement GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public SendPacketsElement GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (System.Net.Sockets.SendPacketsElement)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// The wrapper is turned back into its framework element before the search, so a match
        /// depends on that element's Equals and not on wrapper identity; -1 means no match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public Int32 IndexOf(SendPacketsElement value)
        {
            return System.Array.IndexOf(_array, (System.Net.Sockets.SendPacketsElement)value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public Int32 IndexOf(SendPacketsElement value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Net.Sockets.SendPacketsElement)value, startIndex);
        }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public Int32 IndexOf(SendPacketsElement value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Net.Sockets.SendPacketsElement)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public Int32 LastIndexOf(SendPacketsElement value)
        {
            return System.Array.LastIndexOf(_array, (System.Net.Sockets.SendPacketsElement)value);
        }
        /// <summary>
        /// Searches backward from startIndex toward slot 0; with a count, as in the next overload,
        /// startIndex 5 and count 3 check slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public Int32 LastIndexOf(SendPacketsElement value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Net.Sockets.SendPacketsElement)value, startIndex);
        }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public Int32 LastIndexOf(SendPacketsElement value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Net.Sockets.SendPacketsElement)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses just that range in place: [a, b, c, d] with index 1 and length 2 becomes [a, c,
        /// b, d].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The wrapper is converted to its framework element first, so a null wrapper stores null
        /// in the slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(SendPacketsElement value, Int32 index)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(SendPacketsElement value, Int64 index)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(SendPacketsElement value, Int32Array indices)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(SendPacketsElement value, Int64Array indices)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(SendPacketsElement value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(SendPacketsElement value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(SendPacketsElement value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(SendPacketsElement value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Net.Sockets.SendPacketsElement)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts the held array in place with the default comparison, which needs elements it can
        /// compare.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer?.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer?.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer?.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer?.AsObject);
        }
        /// <summary>
        /// Reports the held array's type instead of this wrapper's; GetWrappedType further down
        /// returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public Object Unwrap()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        /// <summary>
        /// Hands out the held array itself, so writes through it change this wrapper's contents
        /// until a Resize replaces the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return _array;
        }
        /// <summary>
        /// When newSize differs from Length, System.Array.Resize allocates a new array, copies the
        /// overlapping slots and stores it back in _array: three slots resized to 5 keep slots 0 to
        /// 2 and add two null slots, while resizing to 2 drops the last. Arrays handed out earlier
        /// through Unwrap, AsArray or the conversions, and any wrapper that shared the array, still
        /// refer to the old one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// System.Array.AsReadOnly gives a read-only view over the array held at the time of the
        /// call, not a copy of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
        /// <summary>
        /// The delegate is unwrapped and cast to
        /// Predicate&lt;System.Net.Sockets.SendPacketsElement&gt; inside the lambda, so the cast
        /// runs once per element visited, and a delegate of another type throws
        /// InvalidCastException on the first element. On an empty array the predicate never runs,
        /// and Exists returns false without any cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Returns the first match as a wrapper, or null when nothing matches, since the default
        /// for the element type is null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public SendPacketsElement Find(GenericPredicate match)
        {
            return System.Array.Find(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// The matches go into a new array, so the result shares no storage with this wrapper; with
        /// no matches it wraps an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public SendPacketsElementArray FindAll(GenericPredicate match)
        {
            return (SendPacketsElementArray)System.Array.FindAll(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Tests count slots from startIndex onward; startIndex 1 and count 2 test only slots 1 and
        /// 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public SendPacketsElement FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Tests count slots going backward and ending at startIndex; startIndex 4 and count 2 test
        /// slot 4, then slot 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// The action is unwrapped and cast on each element, as the predicates are, and it visits
        /// every slot in index order, null slots included.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.Net.Sockets.SendPacketsElement a) => ((Action<System.Net.Sockets.SendPacketsElement>)action.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Returns true for an empty array, because no element is there to fail the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Net.Sockets.SendPacketsElement a) => ((System.Predicate<System.Net.Sockets.SendPacketsElement>)match.UnwrapObject()).Invoke(a));
        }
    }
}
