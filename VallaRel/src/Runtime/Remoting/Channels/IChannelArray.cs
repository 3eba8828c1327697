/*
 * Wraps an array of framework remoting IChannel references in a VallaRel object so array
 * operations can be called through dispatch identifiers. Incoming IChannel wrappers are unwrapped
 * to the framework channels stored in the array, and outgoing elements are wrapped with
 * Common.ClrUtils.Wrap. Constructors and implicit operators either adopt an existing array or
 * allocate a new one, so several wrappers can share one array instance. Search, sort and copy
 * calls forward to System.Array, while the predicate and action methods unwrap a VallaRel delegate
 * for each element they visit. Resize replaces the stored array, so references taken out earlier
 * stop tracking it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IChannelArray : IClrObject
    {
        /// <summary>
        /// The wrapped array, which every member reads directly. It may be shared with other
        /// wrappers or with callers holding the same instance.
        /// </summary>
        private System.Runtime.Remoting.Channels.IChannel[] _array;

        public IChannelArray(System.Array array)
        {
            // The cast throws InvalidCastException unless array converts to IChannel[]. Array
            // covariance also lets through an array of a class that implements the framework
            // IChannel.
            _array = (System.Runtime.Remoting.Channels.IChannel[])array;
        }

        public IChannelArray(System.Runtime.Remoting.Channels.IChannel[] array)
        {
            _array = array;
        }

        public IChannelArray(Int32 Capacity)
        {
            // Every slot starts as null, and a negative Capacity throws OverflowException when the
            // array is allocated.
            _array = new System.Runtime.Remoting.Channels.IChannel[Capacity];
        }

        public IChannelArray(VallaRel.ClrObject array)
        {
            // Three cases are checked in order. A ClrObject holding another IChannelArray shares
            // that wrapper's array without copying. One that reports IsArray has its array
            // unwrapped and cast. Anything else becomes a one-element array holding the unwrapped
            // object. The implicit operator from ClrObject returns null before reaching here.
            if (array.Unwrap() is IChannelArray)
            {
                _array = ((IChannelArray)array.Unwrap())._array;
                return;
            }
            else if (array.IsArray)
            {
                _array = (System.Runtime.Remoting.Channels.IChannel[])Common.ClrUtils.UnWrapArray(array);
                return;
            }
            // The single object must implement the framework IChannel, or the cast throws
            // InvalidCastException.
            _array = new System.Runtime.Remoting.Channels.IChannel[] { (System.Runtime.Remoting.Channels.IChannel)array.Unwrap() };
        }

        ~IChannelArray()
        {
            _array = null;
        }

        #region Implicit Converters
        public static implicit operator IChannelArray(System.Runtime.Remoting.Channels.IChannel[] array)
        {
            if (array == null)
                return null;
            return new IChannelArray(array);
        }

        public static implicit operator System.Runtime.Remoting.Channels.IChannel[](IChannelArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator IChannelArray(VallaRel.ClrObject array)
        {
            if (array == null)
                return null;
            return new IChannelArray(array);
        }

        public static implicit operator VallaRel.ClrObject(IChannelArray array)
        {
            if (array == null)
                return null;
            // Wraps this wrapper itself rather than its array, unlike AsClrObject. Converting that
            // ClrObject back takes the first branch of the ClrObject constructor, so the round
            // trip yields a new wrapper over the same array instance.
            return new VallaRel.ClrObject(array);
        }

        #endregion Implicit Converters
        
        #region IArray Members

        /// <summary>
        /// These come straight from a one-dimensional array: IsFixedSize is always true, IsReadOnly
        /// and IsSynchronized are false, and Rank is 1.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize => _array.IsFixedSize;

        [DispId(1)]
        public Boolean IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public Boolean IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        new public Int32 Length => _array.Length;

        /// <summary>
        /// Widens the Int32 Length, so it never exceeds Int32.MaxValue.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength => _array.Length;

        [DispId(5)]
        public Int32 Rank => _array.Rank;

        [DispId(6)]
        public Object SyncRoot => _array.SyncRoot;

        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_ => Common.ClrUtils.AsClrObject(_array.SyncRoot);

        /// <summary>
        /// The getter returns a wrapped element through GetValue. The setter stores the unwrapped
        /// channel through SetValue, and a null value stores null.
        /// </summary>
        [DispId(8)]
        public IChannel this[Int32 Index]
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

        #endregion IArray Members

        #region IArray - System.Array - Members

        [DispId(9)]
        public Int32 BinarySearch(IChannel value)
        {
            // The array is passed as object[] through covariance and the channel is unwrapped, so
            // framework channels are compared rather than wrappers. The array must already be
            // sorted by the same comparer. A null comparer means the default one, which needs the
            // elements to implement IComparable. A miss returns the bitwise complement of the
            // insertion point: searching for b in sorted [a, c] returns ~1, which is -2.
            return System.Array.BinarySearch<object>(_array, value?.Unwrap());
        }

        [DispId(10)]
        public Int32 BinarySearch(IChannel value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, value?.Unwrap(), comparer?.AsObject);
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, IChannel value)
        {
            // Searches only slots index through index + length - 1, so index 2 and length 3 covers
            // slots 2, 3 and 4. A miss returns the complement of an absolute index.
            return System.Array.BinarySearch<object>(_array, index, length, value?.Unwrap());
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, IChannel value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value?.Unwrap(), comparer?.AsObject);
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets length slots starting at index to null, and a range past the end throws.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public IChannelArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new IChannelArray((System.Runtime.Remoting.Channels.IChannel[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, ConstrainedCopy leaves destinationArray unchanged if the copy cannot
            // complete in full.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        new public void Copy(Array destinationArray, Int32 length)
        {
            // The length-only Copy overloads copy from the first slot of the wrapped array into
            // the first slot of destinationArray.
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        new public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        new public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        new public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        new public void CopyTo(Array array, Int32 index)
        {
            // index is the position in the destination array where the first element lands.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        new public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        #region Array Object Interface

        [DispId(22)]
        new public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        new public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        new public VallaRel.Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        new public VallaRel.Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        #endregion Array Object Interface

        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // The array has one dimension, so only dimension 0 is valid and other values throw
            // IndexOutOfRangeException. GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1,
            // e.g. 2 for three elements and -1 for an empty array.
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
        public IChannel GetValue(Int32 index)
        {
            // Each GetValue overload reads the element through System.Array.GetValue and returns
            // it through ClrUtils.Wrap<IChannel>, so callers get an IChannel wrapper type.
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue(index));
        }

        [DispId(31)]
        public IChannel GetValue(Int64 index)
        {
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue(index));
        }

        [DispId(32)]
        public IChannel GetValue(VallaRel.Int32Array indices)
        {
            // The VallaRel index arrays are turned into int[] or long[] by explicit casts and must
            // hold one entry per dimension.
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue((int[])indices));
        }

        [DispId(33)]
        public IChannel GetValue(VallaRel.Int64Array indices)
        {
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue((long[])indices));
        }

        [DispId(34)]
        public IChannel GetValue(Int32 index1, Int32 index2)
        {
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public IChannel GetValue(Int64 index1, Int64 index2)
        {
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public IChannel GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public IChannel GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return Common.ClrUtils.Wrap<IChannel>(_array.GetValue(index1, index2, index3));
        }

        [DispId(38)]
        public Int32 IndexOf(IChannel value)
        {
            // The IndexOf and LastIndexOf overloads compare the unwrapped channel against the
            // stored channels using Equals. A null value finds the first or last null slot, and a
            // miss returns -1.
            return System.Array.IndexOf<object>(_array, value?.Unwrap());
        }

        [DispId(39)]
        public Int32 IndexOf(IChannel value, Int32 startIndex)
        {
            return System.Array.IndexOf<object>(_array, value?.Unwrap(), startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(IChannel value, Int32 startIndex, Int32 count)
        {
            // Searches count slots forward from startIndex, so startIndex 1 and count 3 covers
            // slots 1, 2 and 3.
            return System.Array.IndexOf<object>(_array, value?.Unwrap(), startIndex, count);
        }

        [DispId(41)]
        public new void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on an array of interface
            // references it leaves every slot as it is.
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(IChannel value)
        {
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap());
        }

        [DispId(43)]
        public Int32 LastIndexOf(IChannel value, Int32 startIndex)
        {
            // LastIndexOf searches backward from startIndex. With a count it covers count slots
            // ending at startIndex, so startIndex 4 and count 3 covers slots 4, 3 and 2.
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap(), startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(IChannel value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap(), startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only the given range in place: on [a, b, c, d], Reverse(1, 2) gives [a, c,
            // b, d].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(IChannel value, Int32 index)
        {
            // The SetValue overloads store the unwrapped framework channel at the given position,
            // or null when value is null.
            _array.SetValue(value?.Unwrap(), index);
        }

        [DispId(48)]
        public void SetValue(IChannel value, Int64 index)
        {
            _array.SetValue(value?.Unwrap(), index);
        }

        [DispId(49)]
        public void SetValue(IChannel value, VallaRel.Int32Array indices)
        {
            _array.SetValue(value?.Unwrap(), (int[])indices);
        }

        [DispId(50)]
        public void SetValue(IChannel value, VallaRel.Int64Array indices)
        {
            _array.SetValue(value?.Unwrap(), (long[])indices);
        }

        [DispId(51)]
        public void SetValue(IChannel value, Int32 index1, Int32 index2)
        {
            _array.SetValue(value?.Unwrap(), index1, index2);
        }

        [DispId(52)]
        public void SetValue(IChannel value, Int64 index1, Int64 index2)
        {
            _array.SetValue(value?.Unwrap(), index1, index2);
        }

        [DispId(53)]
        public void SetValue(IChannel value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue(value?.Unwrap(), index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(IChannel value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue(value?.Unwrap(), index1, index2, index3);
        }

        [DispId(55)]
        new public void Sort()
        {
            // With no comparer, the elements must implement IComparable, or System.Array.Sort
            // throws InvalidOperationException.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        new public void Sort(Array keys, Array items)
        {
            // The overloads taking keys and items sort those two caller-supplied arrays together
            // by the keys and do not touch the wrapped array.
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        new public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer?.AsObject);
        }

        [DispId(58)]
        new public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer?.AsObject);
        }

        [DispId(59)]
        new public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        new public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        new public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer?.AsObject);
        }

        [DispId(62)]
        new public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer?.AsObject);
        }
        #endregion IArray - System.Array - Members

        #region Object Members

        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        #endregion Object Members

        #region IClrObject Members

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        #endregion IClrObject Members
        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize allocates a new array, copies as many elements as both sizes allow and
            // assigns it to _array. Resizing from 4 to 2 keeps slots 0 and 1, and resizing to 6
            // adds null slots 4 and 5. Arrays obtained earlier through AsArray, Unwrap or the
            // implicit conversion keep the old array, as do other wrappers sharing it.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly wraps the current array without copying. Later element writes show
            // through it, but a later Resize does not.
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each predicate method unwraps match and casts it to Predicate<IChannel> inside the
            // per-element delegate, so the cast runs once per element visited. On an empty array
            // match is never unwrapped, Exists returns false and TrueForAll returns true. The
            // predicate receives the framework channels, not wrappers.
            return System.Array.Exists(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(72)]
        public IChannel Find(GenericPredicate match)
        {
            return Common.ClrUtils.Wrap<IChannel>(System.Array.Find(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            }));
        }
        [DispId(73)]
        public IChannelArray FindAll(GenericPredicate match)
        {
            // The cast goes through the implicit operator from IChannel[] and wraps the new array
            // of matches. When nothing matches, that array is empty rather than null.
            return (IChannelArray)System.Array.FindAll(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // FindIndex and FindLastIndex return -1 when nothing matches. The startIndex forms
            // search forward or backward from startIndex, and the count forms limit the search to
            // count slots.
            return System.Array.FindIndex(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);

            });
        }
        [DispId(75)]
        public int FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(76)]
        public int FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(77)]
        public IChannel FindLast(GenericPredicate match)
        {
            return Common.ClrUtils.Wrap<IChannel>(System.Array.FindLast(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            }));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward, so startIndex 5 and count 2 checks slots 5 and 4.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the unwrapped action once per element in index order, casting it to
            // Action<IChannel> for each element.
            System.Array.ForEach(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                ((Action<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(action)) (a);
            });
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, delegate (System.Runtime.Remoting.Channels.IChannel a)
            {
                return ((Predicate<System.Runtime.Remoting.Channels.IChannel>)Common.ClrUtils.UnwrapObject(match)) (a);
            });
        }
    }
}
