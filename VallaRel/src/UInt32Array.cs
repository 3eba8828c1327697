/*
 * Wraps a uint[] so that the operations of System.Array can be reached as numbered dispatch
 * members, which the DispId attributes assign for COM-style late binding. Every member works on
 * the single private field _array and mostly delegates straight to System.Array. Constructors and
 * implicit conversions fill that field from raw arrays, other wrappers or a capacity, usually
 * without copying, so the wrapper and the caller share one array. Comparer, predicate and action
 * arguments arrive as library wrappers and are unwrapped to their underlying .NET objects before
 * System.Array sees them.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel
{
   public class UInt32Array : IClrObject
   {
       /// <summary>
       /// The only state of the wrapper; Resize replaces it with a new array, so a uint[] obtained
       /// earlier through Unwrap or the implicit conversion then no longer sees later changes.
       /// </summary>
       private uint[] _array;

       /// <summary>
       /// The cast throws InvalidCastException unless the argument really is a uint[]; a null
       /// argument passes the cast and leaves _array null, after which member calls throw
       /// NullReferenceException.
       /// </summary>
       public UInt32Array(System.Array array)
       {
           this._array = (uint[])array;
       }

       /// <summary>
       /// Keeps the caller's reference rather than a copy, so writes through this wrapper show up
       /// in the caller's array and the reverse.
       /// </summary>
       public UInt32Array(uint[] array)
       {
           this._array = array;
       }

       /// <summary>
       /// The new array holds Capacity zeros; a negative Capacity makes the array creation throw
       /// OverflowException.
       /// </summary>
       public UInt32Array(int Capacity)
       {
           this._array = new uint[Capacity];
       }

       /// <summary>
       /// If the ClrObject already holds a UInt32Array, both wrappers share the same backing array.
       /// If it holds an array, that array is unwrapped and cast to uint[]. Otherwise the unwrapped
       /// value becomes the single element of a new one-element array.
       /// </summary>
       public UInt32Array(ClrObject array)
       {
           if (array.Unwrap() is UInt32Array)
           {
               this._array = (array.Unwrap() as UInt32Array)._array;
           }
           else if (array.IsArray)
           {
               this._array = (uint[])ClrUtils.UnWrapArray((object)array);
           }
           else
           {
               this._array = new uint[] { (uint)array.Unwrap() };
           }
       }

        ~UInt32Array()
        {
            this._array = null;
        }

       /// <summary>
       /// Null maps to null instead of a wrapper around a null array; each call allocates a new
       /// wrapper around the same array.
       /// </summary>
       public static implicit operator UInt32Array(uint[] array)
       {
           if (array == null)
           {
               return null;
           }
           else
           {
               return new UInt32Array(array);
           }
       }

       /// <summary>
       /// Hands out the backing array itself, not a copy.
       /// </summary>
       public static implicit operator uint[](UInt32Array array)
       {
           if (array == null)
           {
               return null;
           }
           else
           {
               return (uint[])array._array;
           }
       }

       public static implicit operator UInt32Array(ClrObject array)
       {
           if (array == null)
           {
               return null;
           }
           else
           {
               return new UInt32Array(array);
           }
       }

       /// <summary>
       /// Wraps this UInt32Array object, whereas AsClrObject wraps the raw uint[] it holds.
       /// </summary>
       public static implicit operator ClrObject(UInt32Array array)
       {
           if (array == null)
           {
               return null;
           }
           else
           {
               return new ClrObject((object)array);
           }
       }

       [DispId(0)]
       public bool IsFixedSize
       {
           // For any uint[] this is true; the length cannot change in place, and only Resize swaps
           // in a new array.
           get { return _array.IsFixedSize; }
       }
       [DispId(1)]
       public bool IsReadOnly
       {
           get { return _array.IsReadOnly; }
       }
       [DispId(2)]
       public bool IsSynchronized
       {
           get { return _array.IsSynchronized; }
       }
       [DispId(3)]
       public int Length
       {
           get { return _array.Length; }
       }
       [DispId(4)]
       public long LongLength
       {
           // Widens the int Length to long rather than reading the array's own LongLength.
           get { return _array.Length; }
       }
       [DispId(5)]
       public int Rank
       {
           get { return _array.Rank; }
       }
       [DispId(6)]
       public object SyncRoot
       {
           get { return _array.SyncRoot; }
       }
       [DispId(7)]
       public ClrObject SyncRoot_
       {
           // The same sync root as SyncRoot, for callers that need it as a ClrObject.
           get { return ClrUtils.AsClrObject(_array.SyncRoot); }
       }
       [DispId(8)]
       public uint this[int Index]
       {
           // Both accessors go through GetValue and SetValue, which box and unbox each element;
           // note that SetValue takes the value before the index.
           get { return (uint)GetValue(Index); }
           set { SetValue(value, Index); }
       }
       [DispId(9)]
       public int BinarySearch(uint value)
       {
           // The array must already be sorted ascending. A hit returns its index, a miss returns
           // the bitwise complement of the insertion point: searching 5 in {1,3,7} returns ~2,
           // which is -3.
           return System.Array.BinarySearch(_array, value);
       }
       [DispId(10)]
       public int BinarySearch(uint value, IComparer comparer)
       {
           // A null comparer is passed on as null, so System.Array falls back to its default
           // comparison of uint.
           return System.Array.BinarySearch(_array, value, (comparer == null) ? null : comparer.AsObject);
       }
       [DispId(11)]
       public int BinarySearch(int index, int length, uint value)
       {
           // Searches only the elements from index through index + length - 1, which must already
           // be sorted.
           return System.Array.BinarySearch(_array, index, length, value);
       }
       [DispId(12)]
       public int BinarySearch(int index, int length, uint value, IComparer comparer)
       {
           return System.Array.BinarySearch(_array, index, length, value, (comparer == null) ? null : comparer.AsObject);
       }
       [DispId(13)]
       public void Clear(int index, int length)
       {
           // Sets the elements in the range to 0; the length of the array does not change.
           System.Array.Clear(_array, index, length);
       }
       [DispId(14)]
       public UInt32Array Clone()
       {
           // The clone gets its own shallow copy of the array; the elements themselves are shared.
           return new UInt32Array((uint[])_array?.Clone());
       }
       [DispId(15)]
       public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
       {
           // Unlike Copy, a failure part way through leaves the destination unchanged.
           System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
       }
       [DispId(16)]
       public void Copy(Array destinationArray, int length)
       {
           // Copies the first length elements into the destination, both starting at index 0.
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
           // Copies the whole array into the destination, starting at position index there.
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
           // Returns the array's enumerator, wrapped in the library's IEnumerator type.
           return _array.GetEnumerator().Wrap<global::VallaRel.Collections.IEnumerator>();
       }

       [DispId(23)]
       public ICloneable AsICloneable()
       {
           return _array.Wrap<ICloneable>();
       }

       [DispId(24)]
       public IList AsIList()
       {
           // Exposes the backing array through the library's IList type rather than as a raw
           // array.
           return _array.Wrap<global::VallaRel.Collections.IList>();
       }

       [DispId(25)]
       public ICollection AsICollection()
       {
           return _array.Wrap<global::VallaRel.Collections.ICollection>();
       }
       [DispId(26)]
       public int GetLength(int dimension)
       {
           // A uint[] has a single dimension, so 0 is the only dimension that is accepted.
           return _array.GetLength(dimension);
       }
       [DispId(27)]
       public long GetLongLength(int dimension)
       {
           return _array.GetLongLength(dimension);
       }
       [DispId(28)]
       public int GetLowerBound(int dimension)
       {
           return _array.GetLowerBound(dimension);
       }
       [DispId(29)]
       public int GetUpperBound(int dimension)
       {
           // For dimension 0 this is Length - 1: 3 for four elements and -1 for an empty array.
           return _array.GetUpperBound(dimension);
       }
       [DispId(30)]
       public uint GetValue(int index)
       {
           return (uint)_array.GetValue(index);
       }
       [DispId(31)]
       public uint GetValue(long index)
       {
           return (uint)_array.GetValue(index);
       }
       [DispId(32)]
       public uint GetValue(Int32Array indices)
       {
           // The Int32Array is converted to int[]; the number of indices has to equal Rank.
           return (uint)_array.GetValue((int[])indices);
       }
       [DispId(33)]
       public uint GetValue(Int64Array indices)
       {
           return (uint)_array.GetValue((long[])indices);
       }
       [DispId(34)]
       public uint GetValue(int index1, int index2)
       {
           return (uint)_array.GetValue(index1, index2);
       }
       [DispId(35)]
       public uint GetValue(long index1, long index2)
       {
           return (uint)_array.GetValue(index1, index2);
       }
       [DispId(36)]
       public uint GetValue(int index1, int index2, int index3)
       {
           return (uint)_array.GetValue(index1, index2, index3);
       }
       [DispId(37)]
       public uint GetValue(long index1, long index2, long index3)
       {
           return (uint)_array.GetValue(index1, index2, index3);
       }
       [DispId(38)]
       public int IndexOf(uint value)
       {
           // Returns the position of the first equal element, or -1 if there is none.
           return System.Array.IndexOf(_array, value);
       }
       [DispId(39)]
       public int IndexOf(uint value, int startIndex)
       {
           return System.Array.IndexOf(_array, value, startIndex);
       }
       [DispId(40)]
       public int IndexOf(uint value, int startIndex, int count)
       {
           // Looks only at count elements, starting at startIndex.
           return System.Array.IndexOf(_array, value, startIndex, count);
       }
       [DispId(41)]
       public void Initialize()
       {
           // Array.Initialize only runs parameterless constructors on value-type elements, so the
           // uint values stay as they are; Clear is the member that zeros elements.
           _array.Initialize();
       }
       [DispId(42)]
       public int LastIndexOf(uint value)
       {
           return System.Array.LastIndexOf(_array, value);
       }
       [DispId(43)]
       public int LastIndexOf(uint value, int startIndex)
       {
           // Searches backward from startIndex down to 0: in {2,5,2}, LastIndexOf(2, 1) returns 0.
           return System.Array.LastIndexOf(_array, value, startIndex);
       }
       [DispId(44)]
       public int LastIndexOf(uint value, int startIndex, int count)
       {
           return System.Array.LastIndexOf(_array, value, startIndex, count);
       }
       [DispId(45)]
       public void Reverse()
       {
           // Reverses the elements in place, so anyone sharing the backing array sees the new
           // order.
           System.Array.Reverse(_array);
       }
       [DispId(46)]
       public void Reverse(int index, int length)
       {
           System.Array.Reverse(_array, index, length);
       }
       [DispId(47)]
       public void SetValue(uint value, int index)
       {
           // The value comes first and the index second, which is the reverse of the indexer's
           // order.
           _array.SetValue(value, index);
       }
       [DispId(48)]
       public void SetValue(uint value, long index)
       {
           _array.SetValue(value, index);
       }
       [DispId(49)]
       public void SetValue(uint value, Int32Array indices)
       {
           _array.SetValue(value, (int[])indices);
       }
       [DispId(50)]
       public void SetValue(uint value, Int64Array indices)
       {
           _array.SetValue(value, (long[])indices);
       }
       [DispId(51)]
       public void SetValue(uint value, int index1, int index2)
       {
           _array.SetValue(value, index1, index2);
       }
       [DispId(52)]
       public void SetValue(uint value, long index1, long index2)
       {
           _array.SetValue(value, index1, index2);
       }
       [DispId(53)]
       public void SetValue(uint value, int index1, int index2, int index3)
       {
           _array.SetValue(value, index1, index2, index3);
       }
       [DispId(54)]
       public void SetValue(uint value, long index1, long index2, long index3)
       {
           _array.SetValue(value, index1, index2, index3);
       }
       [DispId(55)]
       public void Sort()
       {
           // Sorts in place in ascending order; equal values cannot be told apart, so stability
           // does not matter here.
           System.Array.Sort(_array);
       }
       [DispId(56)]
       public void Sort(Array keys, Array items)
       {
           // Sorts the two arrays passed in and leaves _array untouched; items is reordered to
           // follow keys.
           System.Array.Sort((System.Array)keys, (System.Array)items);
       }
       [DispId(57)]
       public void Sort(IComparer comparer)
       {
           System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject);
       }
       [DispId(58)]
       public void Sort(Array keys, Array items, IComparer comparer)
       {
           System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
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
           System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject);
       }
       [DispId(62)]
       public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
       {
           System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
       }
       [DispId(63)]
       public new global::VallaRel.Type GetType()
       {
           // Hides object.GetType and returns the type of the backing array, converted to the
           // library's Type.
           return (global::VallaRel.Type)_array.GetType();
       }

       [DispId(64)]
       public object Unwrap()
       {
           // Returns the backing array itself, so writes through it change this wrapper's
           // contents.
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
           // First casts to System.Array, then converts that to the library's Array type.
           return (Array)(System.Array)_array;
       }

       [DispId(68)]
       public void Resize(int newSize)
       {
           // Allocates a new array of newSize and copies min(old, new) elements into it: {1,2,3}
           // resized to 5 becomes {1,2,3,0,0}, and resized to 2 becomes {1,2}. A negative size
           // throws ArgumentOutOfRangeException.
           System.Array.Resize(ref _array, newSize);
       }

		[DispId(69)]
		public global::VallaRel.Type GetWrappedType()
		{
			// Unlike GetType, returns the runtime type of the wrapper object, not of the array it
			// holds.
			return (global::VallaRel.Type)base.GetType();
		}

       [DispId(70)]
       public GenericReadOnlyCollection AsReadOnly()
       {
           // The read-only view reads the same backing array, so later writes made through this
           // wrapper appear in it; after Resize it still shows the old array.
           return global::System.Array.AsReadOnly(_array).Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
       }

       [DispId(71)]
       public bool Exists(GenericPredicate match)
       {
           // The predicate is unwrapped and cast again for each element, so a predicate of the
           // wrong type or a null one fails only on the first element, and an empty array returns
           // false without ever touching it.
           return System.Array.Exists(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(72)]
       public uint Find(GenericPredicate match)
       {
           // Returns 0 when nothing matches, which looks the same as a matching 0; FindIndex can
           // tell the two apart.
           return System.Array.Find(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(73)]
       public UInt32Array FindAll(GenericPredicate match)
       {
           // The uint[] result passes through the implicit conversion into a new wrapper; no match
           // gives an empty array, not null.
           return System.Array.FindAll(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(74)]
       public int FindIndex(GenericPredicate match)
       {
           // Returns -1 when no element matches.
           return System.Array.FindIndex(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(75)]
       public int FindIndex(int startIndex, GenericPredicate match)
       {
           return System.Array.FindIndex(_array, startIndex, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(76)]
       public int FindIndex(int startIndex, int count, GenericPredicate match)
       {
           // Checks only count elements, starting at startIndex.
           return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(77)]
       public uint FindLast(GenericPredicate match)
       {
           // Returns the last matching element, or 0 when nothing matches.
           return System.Array.FindLast(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(78)]
       public int FindLastIndex(GenericPredicate match)
       {
           return System.Array.FindLastIndex(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(79)]
       public int FindLastIndex(int startIndex, GenericPredicate match)
       {
           // Searches backward from startIndex down to index 0.
           return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(80)]
       public int FindLastIndex(int startIndex, int count, GenericPredicate match)
       {
           return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

       [DispId(81)]
       public void ForEach(GenericAction action)
       {
           // Calls the action once per element, in index order; it receives copies of the values,
           // so it cannot change the elements.
           System.Array.ForEach(_array, a => ((Action<uint>)action.UnwrapObject()).Invoke(a));
       }

       [DispId(82)]
       public bool TrueForAll(GenericPredicate match)
       {
           // Returns true for an empty array without calling the predicate.
           return System.Array.TrueForAll(_array, a => ((Predicate<uint>)match.UnwrapObject()).Invoke(a));
       }

   }
}
