/*
 * Wraps a one-dimensional System.ServiceModel.Description.MessageDescription[] behind IClrObject
 * and exposes the properties and methods of System.Array under fixed DispId numbers, so they can
 * be called by dispatch ID. Every member forwards either to _array or to a static System.Array
 * method. At each boundary, casts convert between the VallaRel MessageDescription wrapper and the
 * framework MessageDescription. Implicit operators convert between this wrapper, the raw array and
 * ClrObject; the raw-array conversions hand over the same array instance, so a write through
 * either side is seen by the other. Apart from the constructors and the finalizer, Resize is the
 * only member that assigns _array, and doing so ends that sharing.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ServiceModel.Description;
using VallaRel.Collections.Generic;
namespace VallaRel.ServiceModel.Description
{
    public class MessageDescriptionArray : IClrObject
    {
        /// <summary>
        /// Held by reference: the constructors and conversions store and return the caller's array
        /// itself, so it may be shared with raw references or other wrappers, and it is null when a
        /// null array was passed in.
        /// </summary>
        private System.ServiceModel.Description.MessageDescription[] _array;
 
        /// <summary>
        /// The cast fails with InvalidCastException for any array whose runtime type is not a
        /// MessageDescription[] (for example an object[]), so a bad argument fails here rather than
        /// on later access.
        /// </summary>
        public MessageDescriptionArray(System.Array array)
        {
            _array = (System.ServiceModel.Description.MessageDescription[])array;
            return;
        }


        public MessageDescriptionArray(System.ServiceModel.Description.MessageDescription[] array)
        {
            _array = array;
            return;
        }


        /// <summary>
        /// Allocates Capacity slots, all null; a Capacity of 0 gives an empty array, and a negative
        /// value throws OverflowException.
        /// </summary>
        public MessageDescriptionArray(int Capacity)
        {
            _array = new System.ServiceModel.Description.MessageDescription[Capacity];
            return;
        }


        /// <summary>
        /// Handles three cases in order: another wrapper of this type, an array value, or a single
        /// value.
        /// </summary>
        public MessageDescriptionArray(ClrObject array)
        {
            if (array.Unwrap() is MessageDescriptionArray)
            {
                // Shares the other wrapper's array instead of copying it, so both wrappers see the
                // same elements until one of them calls Resize.
                this._array = (array.Unwrap() as MessageDescriptionArray)._array;
                return;
            }

            if (array.IsArray)
            {
                _array = (System.ServiceModel.Description.MessageDescription[])array.UnWrapArray();
            }
            else
            {
                // A non-array value is placed in a new one-element array, so in this case the
                // wrapper does not share storage with the ClrObject's value.
                _array = new System.ServiceModel.Description.MessageDescription[] { (System.ServiceModel.Description.MessageDescription)array.Unwrap() };
            }
            return;
        }


        ~MessageDescriptionArray()
        {
            _array = null;
            return;
        }


        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array; a non-null array is
        /// wrapped without copying.
        /// </summary>
        public static implicit operator MessageDescriptionArray(System.ServiceModel.Description.MessageDescription[] array)
        {
            return (array == null) ? null : new MessageDescriptionArray(array);
        }


        /// <summary>
        /// Returns the inner array itself, so writes to the returned array change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.MessageDescription[](MessageDescriptionArray array)
        {
            return (array == null) ? null : array._array;
        }


        public static implicit operator MessageDescriptionArray(ClrObject array)
        {
            return (array == null) ? null : new MessageDescriptionArray(array);
        }


        /// <summary>
        /// Wraps this wrapper object rather than _array, unlike AsClrObject, which passes the raw
        /// array; a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(MessageDescriptionArray array)
        {
            return (array == null) ? null : new ClrObject(array);
        }


        [DispId(0)]
        public Boolean IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }


        [DispId(1)]
        public Boolean IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }


        [DispId(2)]
        public Boolean IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }


        [DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }


        /// <summary>
        /// Widens the 32-bit Length to Int64; Array.LongLength is never read.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get { return _array.Length; }
        }


        /// <summary>
        /// Always 1, because _array is typed as a single-dimensional array.
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            get { return _array.Rank; }
        }


        [DispId(6)]
        public Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }


        /// <summary>
        /// Returns the same object as SyncRoot, passed through ClrUtils.AsClrObject for callers
        /// that need a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Routes through the Int32 GetValue and SetValue overloads, so an index outside
        /// 0..Length-1 throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public MessageDescription this[Int32 Index]
        {
            get { return (MessageDescription)GetValue(Index); }
            set { SetValue(value, Index); }
        }


        /// <summary>
        /// Gives a meaningful result only when _array is sorted under the same ordering. A miss
        /// returns the bitwise complement of the insertion point: a value that belongs between
        /// elements 0 and 1 returns ~1 = -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(MessageDescription value)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Description.MessageDescription)value);
        }


        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer;
        /// otherwise the object from comparer.AsObject does the comparing.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(MessageDescription value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Description.MessageDescription)value, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Searches only the range [index, index+length); a hit is still an absolute index into
        /// _array, and an index or length that falls outside the array throws.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, MessageDescription value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Description.MessageDescription)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, MessageDescription value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Description.MessageDescription)value, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Sets length slots starting at index to null; the array keeps its size.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }


        /// <summary>
        /// If _array is null, the null-conditional Clone yields null and the clone wraps null
        /// instead of throwing.
        /// </summary>
        [DispId(14)]
        public MessageDescriptionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new MessageDescriptionArray((System.ServiceModel.Description.MessageDescription[])_array?.Clone());
        }


        /// <summary>
        /// This array is always the source. Unlike Copy, ConstrainedCopy either copies every
        /// element or leaves the destination unchanged, and it rejects element types that would
        /// need casting.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// Copies the first length elements of _array to the start of destinationArray, so both
        /// arrays must hold at least length elements.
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


        /// <summary>
        /// Copies length elements from _array[sourceIndex] into destinationArray at
        /// destinationIndex; for example, sourceIndex 2, destinationIndex 0 and length 3 copy
        /// _array[2..4] into destination[0..2].
        /// </summary>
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


        /// <summary>
        /// Copies every element into array starting at index, so array needs at least index +
        /// Length slots.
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
        /// Creates a new enumerator on each call, positioned before the first element.
        /// </summary>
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


        /// <summary>
        /// Reads the boxed element through System.Array.GetValue, then casts it first to the
        /// framework MessageDescription and then to the VallaRel wrapper type.
        /// </summary>
        [DispId(30)]
        public MessageDescription GetValue(Int32 index)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)(_array.GetValue(index));
        }


        [DispId(31)]
        public MessageDescription GetValue(Int64 index)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)(_array.GetValue(index));
        }


        [DispId(32)]
        public MessageDescription GetValue(Int32Array indices)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)_array.GetValue((int[])indices);
        }


        [DispId(33)]
        public MessageDescription GetValue(Int64Array indices)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)_array.GetValue((long[])indices);
        }


        [DispId(34)]
        public MessageDescription GetValue(Int32 index1, Int32 index2)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)_array.GetValue(index1, index2);
        }


        [DispId(35)]
        public MessageDescription GetValue(Int64 index1, Int64 index2)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)_array.GetValue(index1, index2);
        }


        [DispId(36)]
        public MessageDescription GetValue(int index1, int index2, int index3)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)_array.GetValue(index1, index2, index3);
        }


        [DispId(37)]
        public MessageDescription GetValue(long index1, long index2, long index3)
        {
            return (MessageDescription)(System.ServiceModel.Description.MessageDescription)_array.GetValue(index1, index2, index3);
        }


        /// <summary>
        /// Returns the first position whose element equals value, or -1 when none does, which
        /// includes an empty array.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(MessageDescription value)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Description.MessageDescription)value);
        }


        /// <summary>
        /// Searches from startIndex to the end; a startIndex equal to Length is accepted and finds
        /// nothing.
        /// </summary>
        [DispId(39)]
        public Int32 IndexOf(MessageDescription value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Description.MessageDescription)value, startIndex);
        }


        [DispId(40)]
        public Int32 IndexOf(MessageDescription value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Description.MessageDescription)value, startIndex, count);
        }


        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }


        [DispId(42)]
        public Int32 LastIndexOf(MessageDescription value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.MessageDescription)value);
        }


        /// <summary>
        /// Searches backward from startIndex toward 0; for [a, b, a], LastIndexOf(a, 1) skips index
        /// 2 and returns 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(MessageDescription value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.MessageDescription)value, startIndex);
        }


        /// <summary>
        /// Examines the count elements that end at startIndex, that is, positions
        /// startIndex-count+1 through startIndex.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(MessageDescription value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.MessageDescription)value, startIndex, count);
        }


        /// <summary>
        /// Reverses in place, so raw arrays obtained through the implicit conversion see the new
        /// order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }


        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }


        /// <summary>
        /// Converts the wrapper back to the framework type before storing it; the value lands in
        /// the shared array, and an out-of-range index throws.
        /// </summary>
        [DispId(47)]
        public void SetValue(MessageDescription value, Int32 index)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, index);
        }


        [DispId(48)]
        public void SetValue(MessageDescription value, Int64 index)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, index);
        }


        [DispId(49)]
        public void SetValue(MessageDescription value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, (int[])indices);
        }


        [DispId(50)]
        public void SetValue(MessageDescription value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, (long[])indices);
        }


        [DispId(51)]
        public void SetValue(MessageDescription value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, index1, index2);
        }


        [DispId(52)]
        public void SetValue(MessageDescription value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, index1, index2);
        }


        [DispId(53)]
        public void SetValue(MessageDescription value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, index1, index2, index3);
        }


        [DispId(54)]
        public void SetValue(MessageDescription value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.ServiceModel.Description.MessageDescription)value, index1, index2, index3);
        }


        /// <summary>
        /// With no comparer, each element's IComparable implementation decides the order, and
        /// System.Array throws InvalidOperationException when two elements cannot be compared.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }


        /// <summary>
        /// Sorts only the keys and items arrays passed in, moving items to follow their keys;
        /// _array is neither read nor changed.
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


        /// <summary>
        /// As in the two-array overload above, only keys and items are touched, here restricted to
        /// [index, index+length).
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }


        /// <summary>
        /// Sorts only the slice [index, index+length) of _array, using the supplied comparer or the
        /// default one when comparer is null.
        /// </summary>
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
        /// Hides object.GetType and reports the inner array's type; GetWrappedType below gives the
        /// wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }


        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public Object Unwrap()
        {
            return _array;
        }


        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }


        /// <summary>
        /// Wraps the raw array, unlike the implicit ClrObject conversion, which wraps this wrapper.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_array);
        }


        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// System.Array.Resize allocates a new array, copies the elements it keeps and assigns the
        /// result to _array. Growing pads with null; shrinking drops trailing elements, so going
        /// from 5 to 3 keeps indices 0..2. Any raw array, read-only view or other wrapper that
        /// shared the old array keeps the old contents from then on.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current _array, so changes made through
        /// SetValue show through it, but it keeps the old array after Resize.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The predicate is unwrapped and cast on every element test, so a GenericPredicate that
        /// does not hold a Predicate&lt;MessageDescription&gt; throws InvalidCastException at the
        /// first test. On an empty array the predicate is never invoked and the result is false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// System.Array.Find yields the first matching element, or null when nothing matches or the
        /// array is empty.
        /// </summary>
        [DispId(72)]
        public MessageDescription Find(GenericPredicate match)
        {
            return (MessageDescription)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// The matches go into a new array, which the implicit operator wraps in a new wrapper that
        /// shares no storage with this one; no match gives an empty array.
        /// </summary>
        [DispId(73)]
        public MessageDescriptionArray FindAll(GenericPredicate match)
        {
            return (MessageDescriptionArray)System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Tests only count elements from startIndex; for example, startIndex 2 and count 3 check
        /// positions 2, 3 and 4.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        [DispId(77)]
        public MessageDescription FindLast(GenericPredicate match)
        {
            return (MessageDescription)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Scans from the end toward 0 and returns the highest matching index, or -1.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Calls the unwrapped action once per element in index order, null elements included; an
        /// exception thrown by the action stops the loop.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.ServiceModel.Description.MessageDescription>)action.UnwrapObject())(a));
        }

        /// <summary>
        /// An empty array returns true without invoking the predicate; otherwise the scan stops at
        /// the first element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Description.MessageDescription>)match.UnwrapObject())(a));
        }
    }
}
