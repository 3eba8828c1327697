/*
 * Wraps a float[] and exposes array operations on it, mostly by passing the held array to
 * System.Array static methods or to its own instance members, with DispId numbers fixing each
 * member's dispatch identifier. The field _array is the only state. Constructors adopt an existing
 * array, allocate a new one or extract one from a ClrObject, and after construction Resize is the
 * one member that replaces it. Implicit operators convert to and from float[] and ClrObject and
 * return null for a null source. Predicate and action wrappers are unwrapped and cast to
 * Predicate<float> or Action<float> each time an element is tested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Xml.Serialization;

namespace VallaRel
{
    public class SingleArray : IClrObject
    {
        /// <summary>
        /// The wrapped array. Several wrappers can share one instance, because the float[]
        /// constructor, the SingleArray branch of the ClrObject constructor and the float[]
        /// conversions all pass the reference through without copying.
        /// </summary>
        private float[] _array;

        /// <summary>
        /// The cast to float[] throws InvalidCastException for any other element type, such as
        /// double[] or int[].
        /// </summary>
        public SingleArray(System.Array array) { _array = (float[])array; }
        public SingleArray(float[] array) { _array = array; }
        /// <summary>
        /// Allocates a zero-filled array of the given length. A negative Capacity throws
        /// OverflowException.
        /// </summary>
        public SingleArray(int Capacity) { _array = new float[Capacity]; }
        /// <summary>
        /// Tests three cases in order. A ClrObject holding another SingleArray shares that
        /// wrapper's array. One reporting IsArray has its array extracted by ClrUtils.UnWrapArray
        /// and cast to float[]. Anything else is taken as a single float and placed in a
        /// one-element array, so a ClrObject holding 2.5f becomes an array of length 1 containing
        /// 2.5.
        /// </summary>
        public SingleArray(ClrObject array) 
        {
            if (array.Unwrap() is SingleArray) _array = (array.Unwrap() as SingleArray)._array;
            else if (array.IsArray) _array = (float[])ClrUtils.UnWrapArray(array);
            else _array = new float[] { (float)array.Unwrap() };
        }

        ~SingleArray()
        {
            _array = null;
        }
        
        public static implicit operator SingleArray(float[] array)
        {
            if (array == null) return null;
            return new SingleArray(array);
        }

        /// <summary>
        /// Returns the held array itself, so writes through the result are seen by this wrapper and
        /// by every wrapper sharing the array.
        /// </summary>
        public static implicit operator float[] (SingleArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator SingleArray(ClrObject array)
        {
            if (array == null) return null;
            return new SingleArray(array);
        }
        
        /// <summary>
        /// The new ClrObject holds the wrapper itself, which is the case the first branch of the
        /// ClrObject constructor tests for, whereas AsClrObject works on the raw float[].
        /// </summary>
        public static implicit operator ClrObject(SingleArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

	    [DispId(0)]
        public bool IsFixedSize 
        { 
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

	    /// <summary>
	    /// The int Length is widened to long.
	    /// </summary>
	    [DispId(4)]
        public long LongLength 
        { 
            get { return  _array.Length; } 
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
            get { return _array.SyncRoot.AsClrObject(); } 
        }
        
        #region Methods

	    /// <summary>
	    /// Reads and writes go through GetValue and SetValue and so through System.Array's boxing
	    /// accessors. An index outside 0..Length-1 throws IndexOutOfRangeException.
	    /// </summary>
	    [DispId(8)]
        public float this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

	    /// <summary>
	    /// The array must already be sorted in ascending order for the result to mean anything.
	    /// When the value is absent, the result is the bitwise complement of the index of the next
	    /// larger element: searching 2.5 in {1, 2, 3} returns ~2, which is -3.
	    /// </summary>
	    [DispId(9)]
        public int BinarySearch(float value)
        {
            return System.Array.BinarySearch(_array, value);
        }

	    /// <summary>
	    /// A null comparer is passed on as null, so System.Array falls back to the default float
	    /// comparison. Otherwise comparer.AsObject is handed over.
	    /// </summary>
	    [DispId(10)]
        public int BinarySearch(float value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
        }

	    /// <summary>
	    /// Searches only the length elements starting at index, but a returned index or complement
	    /// still counts from the start of the whole array.
	    /// </summary>
	    [DispId(11)]
        public int BinarySearch(int index, int length, float value)
        {
            return System.Array.BinarySearch(_array, index, length, value);
        }

	    [DispId(12)]
        public int BinarySearch(int index, int length, float value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch( _array, index, length, value, comparer == null ? null : comparer.AsObject);
        }

	    /// <summary>
	    /// Sets length elements starting at index to 0.0f. The range must lie within the array.
	    /// </summary>
	    [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

	    [DispId(14)]
        public SingleArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SingleArray((float[])_array?.Clone());
        }

	    /// <summary>
	    /// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy fails partway.
	    /// </summary>
	    [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
	    /// <summary>
	    /// Copies the first length elements to the start of destinationArray.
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

	    [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

	    [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

	    [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<Collections.IEnumerator>();
        }

	    [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

	    [DispId(24)]
        public Collections.IList AsIList()
        {
            return _array.Wrap<Collections.IList>();
        }

	    [DispId(25)]
        public Collections.ICollection AsICollection() 
        { 
            return _array.Wrap<Collections.ICollection>(); 
        }

	    [DispId(26)]
        public int GetLength(int dimension)
        {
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
            return _array.GetUpperBound(dimension);
        }

	    /// <summary>
	    /// System.Array.GetValue returns the element boxed as object, and the cast unboxes it back
	    /// to float.
	    /// </summary>
	    [DispId(30)]
        public float GetValue(int index)
        {
            return (float)_array.GetValue(index);
        }

	    [DispId(31)]
        public float GetValue(long index)
        {
            return (float)_array.GetValue(index);
        }

	    /// <summary>
	    /// The Int32Array is converted to int[] and read as one index per dimension, so for this
	    /// one-dimensional array it must hold exactly one index.
	    /// </summary>
	    [DispId(32)]
        public float GetValue(Int32Array indices)
        {
            return (float)_array.GetValue((int[])indices);
        }

	    [DispId(33)]
        public float GetValue(Int64Array indices)
        {
            return (float)_array.GetValue((long[])indices);
        }

	    /// <summary>
	    /// A float[] has rank 1, so this overload and the other two- and three-index GetValue and
	    /// SetValue overloads throw ArgumentException.
	    /// </summary>
	    [DispId(34)]
        public float GetValue(int index1, int index2)
        {
            return (float)_array.GetValue(index1, index2);
        }

	    [DispId(35)]
        public float GetValue(long index1, long index2)
        {
            return (float)_array.GetValue(index1, index2);
        }

	    [DispId(36)]
        public float GetValue(int index1, int index2, int index3)
        {
            return (float)_array.GetValue(index1, index2, index3);
        }

	    [DispId(37)]
        public float GetValue(long index1, long index2, long index3)
        {
            return (float)_array.GetValue(index1, index2, index3);
        }

	    /// <summary>
	    /// Returns -1 when the value is absent. The generic overload compares with float.Equals, so
	    /// a NaN value can be found, which a comparison with == would miss.
	    /// </summary>
	    [DispId(38)]
        public int IndexOf(float value)
        {
            return System.Array.IndexOf(_array, value);
        }

	    [DispId(39)]
        public int IndexOf(float value, int startIndex)
        {
            return System.Array.IndexOf(_array, value, startIndex);
        }

	    [DispId(40)]
        public int IndexOf(float value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

	    /// <summary>
	    /// A float has no constructor for Array.Initialize to run, so the contents stay as they
	    /// are. Clear is what sets elements to zero.
	    /// </summary>
	    [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

	    [DispId(42)]
        public int LastIndexOf(float value)
        {
            return System.Array.LastIndexOf(_array, value);
        }

	    [DispId(43)]
        public int LastIndexOf(float value, int startIndex)
        {
            // Searches backward from startIndex toward index 0, so startIndex is the highest
            // position examined.
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

	    [DispId(44)]
        public int LastIndexOf(float value, int startIndex, int count)
        {
            // Examines count elements ending at startIndex: startIndex 5 and count 3 examine
            // positions 5, 4 and 3.
            return System.Array.LastIndexOf(_array, value, startIndex, count);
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

	    /// <summary>
	    /// The value comes first and the index second, matching System.Array.SetValue, and the
	    /// float is boxed for that call.
	    /// </summary>
	    [DispId(47)]
        public void SetValue(float value, int index)
        {
            _array.SetValue(value, index);
        }

	    [DispId(48)]
        public void SetValue(float value, long index)
        {
            _array.SetValue(value, index);
        }

	    [DispId(49)]
        public void SetValue(float value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }

	    [DispId(50)]
        public void SetValue(float value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }

	    [DispId(51)]
        public void SetValue(float value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }

	    [DispId(52)]
        public void SetValue(float value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }

	    [DispId(53)]
        public void SetValue(float value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

	    [DispId(54)]
        public void SetValue(float value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

	    /// <summary>
	    /// Sorts in ascending order in place, so every wrapper or float[] reference sharing this
	    /// array sees the new order.
	    /// </summary>
	    [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        
	    [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

	    [DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        
	    [DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

	    /// <summary>
	    /// Sorts only the length elements starting at index and leaves the rest in place.
	    /// </summary>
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
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        
	    [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        
	    [DispId(63)]
        public Type GetType()
        {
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

	    /// <summary>
	    /// The inner cast to System.Array lets the conversion to the VallaRel Array type apply.
	    /// </summary>
	    [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

	    /// <summary>
	    /// System.Array.Resize allocates a new array, copies as many elements as fit, and replaces
	    /// _array through the ref argument. Growing from 3 to 5 elements leaves the last two at
	    /// 0.0f. Wrappers or float[] references taken before the call keep pointing at the old
	    /// array.
	    /// </summary>
	    [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

	    /// <summary>
	    /// base.GetType reports this wrapper's own type, while GetType reports float[].
	    /// </summary>
	    [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

	    /// <summary>
	    /// The ReadOnlyCollection is a view over the current array. Later element changes show
	    /// through it, but a later Resize does not, because Resize replaces the array.
	    /// </summary>
	    [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
        }

	    /// <summary>
	    /// Each call of the lambda unwraps match and casts it to Predicate&lt;float&gt;. Any other
	    /// delegate type throws InvalidCastException on the first element, and an empty array
	    /// returns false without calling it.
	    /// </summary>
	    [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    /// <summary>
	    /// Returns 0.0f, the default float, when no element matches, so a matching 0 and no match
	    /// give the same result.
	    /// </summary>
	    [DispId(72)]
        public float Find(GenericPredicate match)
        {
            return System.Array.Find(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    /// <summary>
	    /// The float[] result becomes a new SingleArray through the implicit operator. No match
	    /// gives an empty wrapper, not null.
	    /// </summary>
	    [DispId(73)]
        public SingleArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    /// <summary>
	    /// Searches from startIndex to the end and returns -1 if nothing matches.
	    /// </summary>
	    [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    [DispId(77)]
        public float FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    /// <summary>
	    /// Searches backward from startIndex toward index 0.
	    /// </summary>
	    [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }

	    /// <summary>
	    /// The action receives each element by value, so it cannot change the array's contents
	    /// through its argument.
	    /// </summary>
	    [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a) => ((Action<float>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

	    /// <summary>
	    /// Returns true for an empty array, since no element fails the predicate.
	    /// </summary>
	    [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((Predicate<float>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
