/*
 * Wraps a System.Messaging.MessageQueue array so callers can use the System.Array operations on it
 * through IClrObject. The constructors adopt an existing array, allocate an empty one or unpack a
 * ClrObject. Most members then forward to the matching System.Array call on the array held in
 * _array. Elements cross the boundary as MessageQueue wrappers: they are converted on each read
 * and unwrapped on each write. Comparers, predicates and actions are unwrapped before the
 * framework sees them. The typed constructor and the conversions adopt the caller's array without
 * copying it, while Clone, Resize and FindAll produce new arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Messaging
{
    public class MessageQueueArray : IClrObject
    {
        /// <summary>
        /// The array that most members act on. It is one-dimensional, so Rank is 1 and any
        /// dimension argument must be 0. Resize replaces it with a new array, so anyone holding the
        /// old array from Unwrap or a conversion no longer sees later changes.
        /// </summary>
        private System.Messaging.MessageQueue[] _array = null;

        #region constructor

        public MessageQueueArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument really is a MessageQueue
            // array. A null argument passes the cast and leaves the field null.
            _array = (System.Messaging.MessageQueue[])array;
        }
        public MessageQueueArray(System.Messaging.MessageQueue[] array)
        {
            // Adopts the caller's array without copying it, so writes through either side show in
            // both.
            _array = array;
        }
        public MessageQueueArray(Int32 Capacity)
        {
            // Allocates Capacity slots, all null. A negative Capacity throws OverflowException, as
            // array creation in C# does.
            _array = new System.Messaging.MessageQueue[Capacity];
        }
        public MessageQueueArray(ClrObject array)
        {
            // Three cases are tried in order. A ClrObject around a MessageQueueArray, such as the
            // one the conversion operator below builds, shares that wrapper's array. Any other
            // array is unwrapped and cast. A single object becomes a one-element array: a
            // ClrObject over one queue yields Length 1, with that queue at index 0.
            if (array.Unwrap() is global::VallaRel.Messaging.MessageQueueArray)
            {
                _array = (array.Unwrap() as global::VallaRel.Messaging.MessageQueueArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Messaging.MessageQueue[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Messaging.MessageQueue[] { (System.Messaging.MessageQueue)array.Unwrap() };
            }
        }
        ~MessageQueueArray()
        {
            _array = null;
        }

        #endregion constructor

        #region cast conversion operator

        public static implicit operator MessageQueueArray(System.Messaging.MessageQueue[] array)
        {
            // Null stays null in every conversion, so a missing array is never wrapped as an empty
            // one.
            if (array == null) { return null; }
            return new MessageQueueArray(array);
        }
        public static implicit operator System.Messaging.MessageQueue[](MessageQueueArray array)
        {
            if (array == null) { return null; }
            return array._array;
        }
        public static implicit operator MessageQueueArray(ClrObject array)
        {
            if (array == (ClrObject)null) { return null; }
            return new MessageQueueArray(array);
        }
        public static implicit operator ClrObject(MessageQueueArray array)
        {
            if (array == null) { return null;  }
            // Wraps this wrapper object itself, whereas AsClrObject wraps the raw array. The
            // ClrObject constructor above takes its first branch for a value built this way.
            return new ClrObject(array);
        }

        #endregion cast conversion operator

        // properties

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
        public Int32 Length
        {
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            // Reads the Int32 Length and widens it, so the value never exceeds Int32.MaxValue.
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank
        {
            get { return _array.Rank; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same lock object as SyncRoot, handed out as a ClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public MessageQueue this[Int32 Index]
        {
            // Routes through GetValue and SetValue, so indexing converts wrappers in the same way
            // they do. Any index outside 0 to Length - 1 throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        // functions

        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(MessageQueue value)
        {
            // The array must already be sorted by the same ordering. The result is the match's
            // index, or, when the value is absent, the bitwise complement of its insertion point:
            // a value that belongs between slots 0 and 1 returns ~1, which is -2. This overload
            // uses the default comparer, which needs the elements to be comparable on their own.
            return System.Array.BinarySearch<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(MessageQueue value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array use the default
            // comparison. Otherwise the wrapped comparer is unwrapped through AsObject.
            return System.Array.BinarySearch((System.Array)_array, (System.Messaging.MessageQueue)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, MessageQueue value)
        {
            // Searches only slots index to index + length - 1. A negative index or length throws
            // ArgumentOutOfRangeException, and a range that runs past the end throws
            // ArgumentException.
            return System.Array.BinarySearch<System.Messaging.MessageQueue>(_array, index, length, (System.Messaging.MessageQueue)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, MessageQueue value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.Messaging.MessageQueue)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the range to null without changing Length. For example, Clear(1, 2) on four
            // queues nulls slots 1 and 2 and leaves slots 0 and 3.
            System.Array.Clear((System.Array)_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public MessageQueueArray Clone()
        {
            // When the held array is null, the null-conditional call skips Clone and the new
            // wrapper holds null as well.
            return new MessageQueueArray((System.Messaging.MessageQueue[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, this either copies every element or, on a failure such as an
            // incompatible destination type, leaves the destination unchanged.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements of this array into the start of the destination.
            // Both arrays must have at least length slots.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (Int32)length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (Int64)length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The destination must have room for all Length elements from index onward, otherwise
            // ArgumentException is thrown.
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // These As... methods pass the held array itself, or its enumerator, to ClrUtils.Wrap
            // rather than a copy.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array. Any other dimension throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // With a lower bound of 0 this returns Length - 1, so it is -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public MessageQueue GetValue(Int32 index)
        {
            // Reads the element as an object, casts it to the framework queue, then converts it to
            // the MessageQueue wrapper. A null slot reaches that conversion as null.
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public MessageQueue GetValue(Int64 index)
        {
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public MessageQueue GetValue(Int32Array indices)
        {
            // The index array is unwrapped into a plain array, and its count must equal Rank,
            // which is 1 here.
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue((Int32[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public MessageQueue GetValue(Int64Array indices)
        {
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue((Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public MessageQueue GetValue(Int32 index1, Int32 index2)
        {
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public MessageQueue GetValue(Int64 index1, Int64 index2)
        {
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public MessageQueue GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public MessageQueue GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (MessageQueue)(System.Messaging.MessageQueue)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(MessageQueue value)
        {
            // Returns the first matching position, or -1 when the queue is absent, using the
            // element type's default equality.
            return System.Array.IndexOf<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(MessageQueue value, Int32 startIndex)
        {
            // Searches forward from startIndex to the end. startIndex may equal Length, in which
            // case the result is -1.
            return System.Array.IndexOf<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(MessageQueue value, Int32 startIndex, Int32 count)
        {
            // Examines count elements starting at startIndex: startIndex 2 with count 3 checks
            // slots 2, 3 and 4.
            return System.Array.IndexOf<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(MessageQueue value)
        {
            return System.Array.LastIndexOf<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(MessageQueue value, Int32 startIndex)
        {
            // Searches backward from startIndex toward 0, so the result is the last match at or
            // before startIndex.
            return System.Array.LastIndexOf<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(MessageQueue value, Int32 startIndex, Int32 count)
        {
            // Examines count elements ending at startIndex and moving backward: startIndex 5 with
            // count 3 checks slots 5, 4 and 3.
            return System.Array.LastIndexOf<System.Messaging.MessageQueue>(_array, (System.Messaging.MessageQueue)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only the given span, in place: Reverse(1, 2) turns [a, b, c, d] into [a, c,
            // b, d].
            System.Array.Reverse((System.Array)_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(MessageQueue value, Int32 index)
        {
            // Unwraps the MessageQueue wrapper before storing, so the array receives the framework
            // queue rather than the wrapper. A null value is stored as null.
            _array.SetValue((System.Messaging.MessageQueue)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(MessageQueue value, Int64 index)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(MessageQueue value, Int32Array indices)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, (Int32[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(MessageQueue value, Int64Array indices)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, (Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(MessageQueue value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(MessageQueue value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(MessageQueue value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(MessageQueue value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Messaging.MessageQueue)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts the whole held array in place with the default comparer, so the elements must
            // be comparable, as for the default BinarySearch.
            System.Array.Sort<System.Messaging.MessageQueue>(_array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays the caller passes, as do the other keys-and-items
            // overloads. keys is sorted and items is reordered to match: keys [3, 1, 2] with items
            // [x, y, z] become [1, 2, 3] and [y, z, x]. The held array is not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the default comparison, as in BinarySearch.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only slots index to index + length - 1 and leaves the rest in place.
            System.Array.Sort<System.Messaging.MessageQueue>(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType so that it reports the held array's type. GetWrappedType below
            // reports this wrapper's own class.
            return (Type)_array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Hands out the held array itself, so changes made through it are seen here until a
            // Resize swaps in a new array.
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
            // Wraps the raw array, whereas the ClrObject conversion operator wraps this wrapper.
            return ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            // When newSize differs from Length, this allocates a new array, copies as many
            // elements as fit and stores it back through ref. Resizing three queues to 5 keeps
            // slots 0 to 2 and leaves 3 and 4 null, while resizing to 2 drops the last one. A null
            // field gets a fresh array of newSize, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<System.Messaging.MessageQueue>(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array, so later SetValue calls
            // show through it. After a Resize it still reflects the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Messaging.MessageQueue>(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // Each predicate-based method unwraps the caller's GenericPredicate inside the lambda,
            // once per element tested, and casts it to a predicate over framework queues. A match
            // that holds no such delegate therefore throws InvalidCastException on the first test.
            // On an empty array nothing is tested, so Exists returns false without any cast.
            return global::System.Array.Exists<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(72)]
        public MessageQueue Find(GenericPredicate match)
        {
            // Returns the first element the predicate accepts. When none does, Array.Find yields
            // null, and that null goes through the MessageQueue conversion.
            return (MessageQueue)global::System.Array.Find<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(73)]
        public global::VallaRel.Messaging.MessageQueueArray FindAll(GenericPredicate match)
        {
            // Collects the matches into a new framework array, which the implicit conversion turns
            // into a new wrapper. With no matches this is an empty array, not null.
            return global::System.Array.FindAll<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return global::System.Array.FindIndex<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end and returns -1 when nothing matches.
            return global::System.Array.FindIndex<global::System.Messaging.MessageQueue>(_array, (Int32)startIndex, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Tests count elements from startIndex: startIndex 1 with count 2 tests only slots 1
            // and 2.
            return global::System.Array.FindIndex<global::System.Messaging.MessageQueue>(_array, (Int32)startIndex, (Int32)count, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(77)]
        public MessageQueue FindLast(GenericPredicate match)
        {
            return (MessageQueue)global::System.Array.FindLast<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return global::System.Array.FindLastIndex<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex to 0 and returns the highest matching index at or
            // before it.
            return global::System.Array.FindLastIndex<global::System.Messaging.MessageQueue>(_array, (Int32)startIndex, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return global::System.Array.FindLastIndex<global::System.Messaging.MessageQueue>(_array, (Int32)startIndex, (Int32)count, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on each element in order. Like the predicates, the action is
            // unwrapped and cast once per element.
            global::System.Array.ForEach<global::System.Messaging.MessageQueue>(_array, (global::System.Action<global::System.Messaging.MessageQueue>)((a) =>
            {
                ((global::System.Action<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(action))((System.Messaging.MessageQueue)a);
            }) );
        }
        [System.Runtime.InteropServices.DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element is tested and so none can fail.
            return global::System.Array.TrueForAll<global::System.Messaging.MessageQueue>(_array, (global::System.Predicate<global::System.Messaging.MessageQueue>)((a) =>
            {
                return ((global::System.Predicate<global::System.Messaging.MessageQueue>)ClrUtils.UnwrapObject(match))((System.Messaging.MessageQueue)a);
            }) );
        }
    }
}
