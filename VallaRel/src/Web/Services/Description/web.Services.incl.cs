/*
 * Wraps a System.Web.Services.Description.OperationMessage[] and exposes the members of
 * System.Array on it, numbered by DispId from 0 to 82. Almost every member forwards to a static
 * System.Array method or to the held array, converting element values between the framework
 * OperationMessage and this library's OperationMessage by casts on the way in and out. The held
 * array is shared by reference with whoever supplied it or obtains it through Unwrap or the
 * implicit conversion, so writes, sorts and reversals are seen by all holders. Resize is the only
 * member that replaces the held reference. Predicates and actions arrive as GenericPredicate or
 * GenericAction and are unwrapped to framework delegates on each element call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Description;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;

 

namespace VallaRel.Web.Services.Description
{
    public class OperationMessageArray : IClrObject
    {
        /// <summary>
        /// Held by reference, not copied; the constructors and conversions store and return it
        /// directly, and only Resize swaps it for a new array.
        /// </summary>
        System.Web.Services.Description.OperationMessage[] _array;

        public OperationMessageArray(System.Array array)
        {
            // The cast succeeds for an OperationMessage[] and, through array covariance, for
            // arrays of derived element types such as OperationInput[]; an object[] throws
            // InvalidCastException even if all its items are messages.
            _array = (System.Web.Services.Description.OperationMessage[])array;
        }

        public OperationMessageArray(System.Web.Services.Description.OperationMessage[] array)
        {
            _array = array;
        }

        public OperationMessageArray(int Capacity)
        {
            // Every slot starts out null; a Capacity of 0 gives an empty array and a negative one
            // throws OverflowException.
            _array = new System.Web.Services.Description.OperationMessage[Capacity];
        }

        public OperationMessageArray(ClrObject array)
        {
            // Checks in order: a wrapper of this class shares that wrapper's array; any other
            // array goes through ClrUtils.UnWrapArray; a single object becomes a one-element
            // array.
            if (array.Unwrap() is OperationMessageArray)
            {
                // Takes the other wrapper's array reference, so both wrappers then share it until
                // one of them calls Resize.
                _array = (array.Unwrap() as OperationMessageArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Web.Services.Description.OperationMessage[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone message yields an array of length 1; an object of another type throws
                // InvalidCastException here.
                _array = new[] { (System.Web.Services.Description.OperationMessage)array.Unwrap() };
            }

        }
        ~OperationMessageArray()
        {
            // Clears only this wrapper's field; other holders of the array keep it.
            this._array = null;
        }
        public static implicit operator OperationMessageArray(System.Web.Services.Description.OperationMessage[] array)
        {
            if (array == null)
                return null;

            // Wraps the same array instance without copying it.
            return new OperationMessageArray(array);
        }

        public static implicit operator System.Web.Services.Description.OperationMessage[](OperationMessageArray array)
        {
            if (array == null)
                return null;

            // Hands out the held array itself, so the caller can change the wrapper's contents
            // through it.
            return array._array;
        }


        public static implicit operator OperationMessageArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new OperationMessageArray(array);
        }

        public static implicit operator ClrObject(OperationMessageArray array)
        {
            if (array == null)
                return null;

            // Wraps this wrapper object, unlike AsClrObject, which passes the inner array; the
            // first branch of the ClrObject constructor checks for a wrapper of this class.
            return new ClrObject(array);
        }
                
        /// <summary>
        /// These flags come from the held one-dimensional typed array: IsFixedSize is true,
        /// IsReadOnly false and Rank 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get { return _array.Length; } }
       
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get { return _array.Length; } }
        
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _array.Rank; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        
        /// <summary>
        /// Gives the same object as SyncRoot, passed through AsClrObject for callers that expect a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

        [System.Runtime.InteropServices.DispId(8)]
        public OperationMessage this[int Index]
        {
            // The indexer goes through GetValue and SetValue with an int index, so it has the same
            // bounds checks and conversions as those methods.
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }
        
        
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(OperationMessage value)
        {
            // The value is converted to the framework type before searching; a miss returns the
            // bitwise complement of the insertion point, so -3 means the value belongs at index 2.
            // The array must already be sorted for the result to hold.
            return System.Array.BinarySearch<System.Web.Services.Description.OperationMessage>(_array, (System.Web.Services.Description.OperationMessage)value);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(OperationMessage value, IComparer comparer)
        {
            // A null comparer passes null, so Array.BinarySearch uses the default comparer;
            // otherwise the comparer's AsObject is used.
            return System.Array.BinarySearch(_array, (System.Web.Services.Description.OperationMessage)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, OperationMessage value)
        {
            // Searches only from index up to index + length - 1; for example, index 2 and length 3
            // cover slots 2, 3 and 4.
            return System.Array.BinarySearch<System.Web.Services.Description.OperationMessage>(_array, index, length, (System.Web.Services.Description.OperationMessage)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, OperationMessage value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.OperationMessage)value, comparer == null ? null : comparer.AsObject);
        }
                
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null; index + length must not exceed Length, or ArgumentException
            // is thrown.
            System.Array.Clear(_array, index, length);
        }
        
        /// <summary>
        /// When the held array is null, the ?. yields null and the clone wraps null as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public OperationMessageArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new OperationMessageArray((System.Web.Services.Description.OperationMessage[])_array?.Clone());
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies all length elements or leaves the destination unchanged, and it
            // rejects copies that would need element conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination.
            System.Array.Copy(_array, destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // For example, sourceIndex 1, destinationIndex 0 and length 2 copy slots 1 and 2 into
            // destination slots 0 and 1.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
               
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, starting at index in the destination, which needs at least
            // index + Length slots.
            _array.CopyTo(array, index);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        
       
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator runs over the held array itself, so element writes made during
            // enumeration are seen.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // These As methods pass the held array itself to Wrap, not a copy, each under a
            // different interface type.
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
        


        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // The held array has one dimension, so only dimension 0 is valid; GetLength(1) throws
            // IndexOutOfRangeException. GetUpperBound(0) is Length - 1, which is -1 for an empty
            // array.
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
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
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public OperationMessage GetValue(int index)
        {
            // Array.GetValue returns object; the first cast gives the framework type and the
            // second converts it to this library's wrapper type.
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue(index);
        }
       
        [System.Runtime.InteropServices.DispId(31)]
        public OperationMessage GetValue(Int64 index)
        {
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public OperationMessage GetValue(Int32Array indices)
        {
            // The Int32Array is cast to int[]; for the one-dimensional held array it must hold
            // exactly one index, or Array.GetValue throws ArgumentException.
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public OperationMessage GetValue(Int64Array indices)
        {
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue((long[])indices);
        }
        


        [System.Runtime.InteropServices.DispId(34)]
        public OperationMessage GetValue(int index1, int index2)
        {
            // These multi-index overloads need an array of matching rank; on a one-dimensional
            // array Array.GetValue throws ArgumentException.
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue(index1, index2);
        }
                
        [System.Runtime.InteropServices.DispId(35)]
        public OperationMessage GetValue(long index1, long index2)
        {
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue(index1, index2);
        }
        

        [System.Runtime.InteropServices.DispId(36)]
        public OperationMessage GetValue(int index1, int index2, int index3)
        {
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue(index1, index2, index3);
        }
               
        [System.Runtime.InteropServices.DispId(37)]
        public OperationMessage GetValue(long index1, long index2, long index3)
        {
            return (OperationMessage)(System.Web.Services.Description.OperationMessage)_array.GetValue(index1, index2, index3);
        }


        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(OperationMessage value)
        {
            // Returns the first matching index by element Equals, or -1 when there is none.
            return System.Array.IndexOf(_array, (System.Web.Services.Description.OperationMessage)value);
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(OperationMessage value, int startIndex)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.IndexOf(_array, (System.Web.Services.Description.OperationMessage)value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(OperationMessage value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Web.Services.Description.OperationMessage)value, startIndex, count);
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(OperationMessage value)
        {
            // Searches backward from the last element and returns -1 when nothing matches.
            return System.Array.LastIndexOf(_array, (System.Web.Services.Description.OperationMessage)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(OperationMessage value, int startIndex)
        {
            // Searches backward from startIndex toward 0; startIndex 4 examines slots 4, 3, 2, 1
            // and 0.
            return System.Array.LastIndexOf(_array, (System.Web.Services.Description.OperationMessage)value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(OperationMessage value, int startIndex, int count)
        {
            // Examines count slots backward from startIndex; startIndex 4 and count 2 examine
            // slots 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Web.Services.Description.OperationMessage)value, startIndex, count);
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
           // Reverses in place, so every holder of the array sees the new order.
           System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(OperationMessage value, int index)
        {
            // The value is converted to the framework type before it is stored in the shared
            // array.
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(OperationMessage value, Int64 index)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(OperationMessage value, Int32Array indices)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(OperationMessage value, Int64Array indices)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, (long[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(OperationMessage value, int index1, int index2)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(OperationMessage value, long index1, long index2)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(OperationMessage value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(OperationMessage value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Web.Services.Description.OperationMessage)value, index1, index2, index3);
        }
        

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {           
            // Sorts the held array in place with the default comparer.
            System.Array.Sort<System.Web.Services.Description.OperationMessage>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two given arrays, moving each item with its key; the held array takes no
            // part.
            System.Array.Sort(keys, items);
        }
        
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer passes null, which makes Array.Sort use the default comparer.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {            
            // Sorts only slots index through index + length - 1 and leaves the rest as they were.
            System.Array.Sort<System.Web.Services.Description.OperationMessage>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
               
        
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Reports the held array's type; GetWrappedType below reports this wrapper's class
            // through base.GetType().
            return (Type)_array.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the held array itself, shared with this wrapper.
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
            // Converts the inner array, not the wrapper, unlike the implicit ClrObject conversion
            // above.
            return _array.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the old contents into it and replaces
            // _array; other holders keep the old array. A length of 3 resized to 5 gains two
            // trailing nulls, resized to 2 drops the last element, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
            
        }


        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is built over the current array, so later SetValue calls show
            // through it, but after a Resize it still shows the old array.
            return System.Array.AsReadOnly<System.Web.Services.Description.OperationMessage>(this._array).Wrap<GenericReadOnlyCollection>();
        }

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast for every element; if it is not a
            // Predicate<OperationMessage>, the as cast gives null and the call throws
            // NullReferenceException. Array.Exists stops at the first match.
            return System.Array.Exists<System.Web.Services.Description.OperationMessage>(_array, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public OperationMessage Find(GenericPredicate match)
        {
            // Array.Find gives the first match, or null when none matches, before the cast to the
            // wrapper type.
            return (OperationMessage)System.Array.Find<System.Web.Services.Description.OperationMessage>(_array, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public OperationMessageArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array, empty when nothing matches, which the implicit
            // conversion above wraps; it does not share storage with the held array.
            return (OperationMessageArray)System.Array.FindAll<System.Web.Services.Description.OperationMessage>(_array, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the first matching index, or -1 when none matches.
            return System.Array.FindIndex<System.Web.Services.Description.OperationMessage>(_array, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end of the array.
            return System.Array.FindIndex<System.Web.Services.Description.OperationMessage>(_array, startIndex, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count slots starting at startIndex; startIndex 2 and count 3 test slots 2, 3
            // and 4.
            return System.Array.FindIndex<System.Web.Services.Description.OperationMessage>(_array, startIndex, count, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        
        [System.Runtime.InteropServices.DispId(77)]
        public OperationMessage FindLast(GenericPredicate match)
        {
            // Searches from the end and returns the last match.
            return (OperationMessage)System.Array.FindLast<System.Web.Services.Description.OperationMessage>(_array, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.Services.Description.OperationMessage>(_array, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Tests backward from startIndex toward 0.
            return System.Array.FindLastIndex<System.Web.Services.Description.OperationMessage>(_array, startIndex, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count slots backward from startIndex; startIndex 5 and count 3 test slots 5, 4
            // and 3.
            return System.Array.FindLastIndex<System.Web.Services.Description.OperationMessage>(_array, startIndex, count, v => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(v));
        }
        
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast for each element, with the same null outcome as the
            // predicates above when it is not an Action<OperationMessage>.
            System.Array.ForEach<System.Web.Services.Description.OperationMessage>(_array, a => (action.UnwrapObject() as Action<System.Web.Services.Description.OperationMessage>)(a));
        }
        
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array and stops at the first element that fails.
            return System.Array.TrueForAll<System.Web.Services.Description.OperationMessage>(_array, a => (match.UnwrapObject() as Predicate<System.Web.Services.Description.OperationMessage>)(a));
        }
        
    }
}
