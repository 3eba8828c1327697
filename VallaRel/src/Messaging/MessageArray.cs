/*
 * Wraps a one-dimensional System.Messaging.Message[] so that array operations can be called
 * through numbered dispatch members on one object. Each member forwards to the private backing
 * array, or to a static System.Array method over it, converting Message wrapper arguments and
 * results to and from System.Messaging.Message along the way. Neither the constructors nor the
 * conversions copy the array. The wrapper, Unwrap, AsArray and the implicit conversion to
 * Message[] therefore all reach the same storage until Resize replaces it. Predicate and action
 * callbacks arrive as wrapped objects and are unwrapped into delegates for each element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Messaging;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Messaging;
using VallaRel.Security;
namespace VallaRel.Messaging
{
    public partial class MessageArray : IClrObject
    {
        
        /// <summary>
        /// Backing storage shared with whoever passed the array in. The Message[] and System.Array
        /// constructors accept null, after which members that use the array throw.
        /// </summary>
        System.Messaging.Message[] _array;
        /// <summary>
        /// The cast succeeds only when the runtime array can be cast to Message[]; any other array
        /// throws InvalidCastException before the field is set.
        /// </summary>
        public MessageArray(System.Array array)
        {
            this._array = (System.Messaging.Message[])array;
        }
        
        public MessageArray(System.Messaging.Message[] array)
        {
            this._array = array;
        }
        
        /// <summary>
        /// Elements start as null, so a capacity of 4 gives four null slots; a negative capacity
        /// throws OverflowException.
        /// </summary>
        public MessageArray(int Capacity)
        {
            this._array = new System.Messaging.Message[Capacity];
        }
        
        /// <summary>
        /// Picks one of three shapes. Another MessageArray shares its backing array, so writes
        /// through either are seen by both. Any other array is unwrapped and cast to Message[].
        /// Anything else is treated as one message and becomes a one-element array, so a lone
        /// Message gives Length 1.
        /// </summary>
        public MessageArray(ClrObject array)
        {
            if (array.Unwrap() is Messaging.MessageArray)
            {
                this._array = ((Messaging.MessageArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Messaging.Message[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                this._array = new System.Messaging.Message[] { (System.Messaging.Message)array.Unwrap() };
            }
        }
        
        ~MessageArray()
        {
            this._array = null;
        }
        
        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array.
        /// </summary>
        public static implicit operator MessageArray(System.Messaging.Message[] array)
        {
            if (array==null) return null;
            return new MessageArray(array);
        }
        /// <summary>
        /// Hands back the live backing array, not a copy, so changes made through the result show
        /// up in this wrapper until Resize swaps the array.
        /// </summary>
        public static implicit operator System.Messaging.Message[](MessageArray array)
        {
            if (array==null) return null;
            return array._array;
        }
        public static implicit operator MessageArray(ClrObject array)
        {
            if (array==null) return null;
            return new MessageArray(array);
        }
        /// <summary>
        /// Passes this wrapper itself to the ClrObject constructor, whereas AsClrObject passes the
        /// backing array.
        /// </summary>
        public static implicit operator ClrObject(MessageArray array)
        {
            if (array==null) return null;
            return new ClrObject(array);
        }
        
        /// <summary>
        /// DispIdAttribute fixes the dispatch identifier that late-bound COM callers use. The
        /// identifiers run in sequence from 0, so renumbering or inserting a member in the middle
        /// changes identifiers that existing callers have bound to.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // An array's length can only change through Resize, which swaps in a new array, so
                // this always reports true.
                return this._array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return this._array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }
        [DispId(3)]
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        }
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return this._array.Length;
            }
        }
        [DispId(5)]
        public int Rank
        {
            get
            {
                // The backing field is a one-dimensional array, so this is always 1. The
                // multi-index GetValue and SetValue overloads, and any nonzero dimension passed to
                // GetLength and its neighbours, therefore throw.
                return this._array.Rank;
            }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return this._array.SyncRoot;
            }
        }
        /// <summary>
        /// Same lock object as SyncRoot, wrapped as a ClrObject. C# cannot overload by return type
        /// alone, so the wrapped form carries a separate name.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }
        /// <summary>
        /// Routes through GetValue and SetValue so that indexed access applies the same Message
        /// conversions and bounds checks.
        /// </summary>
        [DispId(8)]
        public Message this[int Index]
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
        /// The array must already be sorted by the same ordering. A hit returns its index; a miss
        /// returns the bitwise complement of the insertion point. For example, searching a sorted
        /// three-element array for a value that belongs between elements 0 and 1 returns ~1, which
        /// is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Message value)
        {
            return System.Array.BinarySearch<System.Messaging.Message>(_array, value);
        }
        /// <summary>
        /// A null comparer wrapper becomes a null comparer, which makes System.Array fall back to
        /// its default comparison.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Message value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Messaging.Message)value, comparer == null?null:comparer.AsObject);
        }
        /// <summary>
        /// Searches only index to index+length-1, so index 2 with length 3 looks at elements 2, 3
        /// and 4. A miss still returns the complement of an absolute position in the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, Message value)
        {
            return System.Array.BinarySearch<System.Messaging.Message>(_array, index, length, value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, Message value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Messaging.Message)value, comparer == null?null:comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null; the array keeps its length.
            System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public MessageArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new MessageArray((System.Messaging.Message[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either every element is copied or, on failure, the destination is left
        /// unchanged. Element types must match without casting or widening.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements to the start of destinationArray. Unlike
        /// ConstrainedCopy, a failure partway through can leave some elements already written.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the whole backing array into array starting at index, so array needs at least
        /// index + Length slots; for example, 3 messages at index 2 need a destination of length 5.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo(array, index);
        }
        /// <summary>
        /// The enumerator reads from the array that is current at the time of the call, so a later
        /// Resize is not seen by it.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
        }
        /// <summary>
        /// Like AsICloneable and AsICollection, this exposes the backing array itself under another
        /// interface. As with any array, size-changing IList calls such as Add or Remove throw
        /// NotSupportedException.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Casts the stored element to System.Messaging.Message, then converts it to the Message
        /// wrapper type; an out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public Message GetValue(int index)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(index);
        }
        [DispId(31)]
        public Message GetValue(long index)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(index);
        }
        /// <summary>
        /// The indices must have exactly one entry to match the rank of the backing array; any
        /// other count throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public Message GetValue(Int32Array indices)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(indices);
        }
        [DispId(33)]
        public Message GetValue(Int64Array indices)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(indices);
        }
        [DispId(34)]
        public Message GetValue(int index1, int index2)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public Message GetValue(long index1, long index2)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public Message GetValue(int index1, int index2, int index3)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public Message GetValue(long index1, long index2, long index3)
        {
            return (Message)(System.Messaging.Message)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Uses the default equality for System.Messaging.Message and returns -1 when the message
        /// is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(Message value)
        {
            return System.Array.IndexOf<System.Messaging.Message>(_array, value);
        }
        /// <summary>
        /// Searches from startIndex to the end. A startIndex equal to Length is allowed and returns
        /// -1.
        /// </summary>
        [DispId(39)]
        public int IndexOf(Message value, int startIndex)
        {
            return System.Array.IndexOf<System.Messaging.Message>(_array, value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(Message value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Messaging.Message>(_array, value, startIndex, count);
        }
        /// <summary>
        /// For an array of a reference type, Array.Initialize does nothing, so the elements keep
        /// their current values.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(Message value)
        {
            return System.Array.LastIndexOf<System.Messaging.Message>(_array, value);
        }
        /// <summary>
        /// Searches backward from startIndex toward 0, so startIndex 4 checks elements 4, 3, 2, 1
        /// and 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(Message value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Messaging.Message>(_array, value, startIndex);
        }
        /// <summary>
        /// Checks count elements, ending at startIndex and moving backward; startIndex 5 with count
        /// 3 checks 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(Message value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Messaging.Message>(_array, value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only the given window: on [a, b, c, d, e], index 1 and length 3 give [a, d, c,
        /// b, e].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The wrapper value is converted to System.Messaging.Message before it is stored, so the
        /// array holds the underlying message, not the wrapper.
        /// </summary>
        [DispId(47)]
        public void SetValue(Message value, int index)
        {
            this._array.SetValue((System.Messaging.Message)value, index);
        }
        [DispId(48)]
        public void SetValue(Message value, long index)
        {
            this._array.SetValue((System.Messaging.Message)value, index);
        }
        [DispId(49)]
        public void SetValue(Message value, Int32Array indices)
        {
            this._array.SetValue((System.Messaging.Message)value, indices);
        }
        [DispId(50)]
        public void SetValue(Message value, Int64Array indices)
        {
            this._array.SetValue((System.Messaging.Message)value, indices);
        }
        [DispId(51)]
        public void SetValue(Message value, int index1, int index2)
        {
            this._array.SetValue((System.Messaging.Message)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(Message value, long index1, long index2)
        {
            this._array.SetValue((System.Messaging.Message)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(Message value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Messaging.Message)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(Message value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Messaging.Message)value, index1, index2, index3);
        }
        /// <summary>
        /// Uses the default comparer for System.Messaging.Message, so elements must be comparable
        /// once there are two or more; the sort is not stable.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Messaging.Message>(this._array);
        }
        /// <summary>
        /// Sorts keys and moves each items entry along with the key at the same position; keys [3,
        /// 1] with items [x, y] become [1, 3] and [y, x].
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null?null:comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null?null:comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts elements index to index+length-1 and leaves the rest in place.
            System.Array.Sort<System.Messaging.Message>(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null?null:comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null?null:comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the backing array; GetWrappedType
        /// reports this wrapper's own type instead.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)this._array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }
        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)this._array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies as many elements as fit and stores the
            // result in the field. Three elements resized to 5 keep all 3 plus 2 nulls; resized to
            // 2, they keep the first 2. Arrays handed out earlier, or MessageArrays sharing this
            // one, keep the old storage. A negative size throws.
            System.Array.Resize<System.Messaging.Message>(ref this._array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Returns a read-only view over the current backing array. Element changes made
            // through this wrapper show through it, but a later Resize does not.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Messaging.Message>(_array));
        }
        
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The callback unwraps match and casts it to Predicate<System.Messaging.Message> for
            // every element. A match of another delegate type throws InvalidCastException at the
            // first element. On an empty array, match is never touched and the result is false.
            return System.Array.Exists<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(72)]
        public Message Find(GenericPredicate match)
        {
            // Returns the first matching message; when nothing matches, the null result goes
            // through the same cast.
            return (Message)System.Array.Find<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(73)]
        public MessageArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array, which the implicit conversion wraps, so the result
            // shares no storage with this one. No match gives an empty array.
            return (MessageArray)System.Array.FindAll<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Messaging.Message>(_array, startIndex, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Looks at count elements starting at startIndex, so startIndex 2 with count 3 checks
            // 2, 3 and 4.
            return System.Array.FindIndex<System.Messaging.Message>(_array, startIndex, count, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(77)]
        public Message FindLast(GenericPredicate match)
        {
            return (Message)System.Array.FindLast<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Messaging.Message>(_array, startIndex, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Looks backward at count elements ending at startIndex, so startIndex 6 with count 2
            // checks 6 and 5.
            return System.Array.FindLastIndex<System.Messaging.Message>(_array, startIndex, count, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs once per element in index order; an exception from it stops the loop
            // and propagates.
            System.Array.ForEach<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Action<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
        }
        
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element exists for the predicate to
            // reject.
            return System.Array.TrueForAll<System.Messaging.Message>(_array, (System.Messaging.Message a) => ((System.Predicate<System.Messaging.Message>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    } // class MessageArray
} // namespace VallaRel.Messaging
