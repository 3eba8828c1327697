/*
 * Wraps a System.Array in a COM-visible class so that callers working with VallaRel.ClrObject and
 * IClrObject values can create, read, write, search, sort and copy CLR arrays. Each instance keeps
 * one backing System.Array in _array and two element types: _WrappedType is used when values are
 * read back out, and _UnWrappedType when values are written, searched for or compared. Arrays
 * received from outside go through InitialiseArray, which replaces the backing array with the
 * result of ClrUtils.UnWrapArray when the element type implements IClrObject. Arrays built from an
 * explicit element type skip that step and record that type for both fields. Most members forward
 * directly to instance or static members of System.Array, and the generic static helpers such as
 * Resize, Find and ForEach are reached by reflection through ClrUtils.InvokeGenericStaticMethod,
 * with the caller naming the element type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel
{
    /// <summary>
    /// Most value-returning members come in pairs. The plain form returns an object converted with
    /// _WrappedType, and the form ending in an underscore returns a ClrObject from
    /// ClrUtils.AsClrObject. Incoming values, whether object or ClrObject, are converted with
    /// _UnWrappedType.
    /// </summary>
    public class Array : IClrObject
    {
        /// <summary>
        /// The array that every member operates on. Unwrap and the conversion to System.Array hand
        /// it out without copying, so changes made through those references show up here.
        /// </summary>
        private System.Array _array;
        /// <summary>
        /// Element type of the array as it was received, passed to ClrUtils.WrapObject by the
        /// GetValue overloads that return object.
        /// </summary>
        private System.Type _WrappedType;
        /// <summary>
        /// Element type of the array actually held in _array, passed to ClrUtils.WrapObject for
        /// every value written, searched for or compared. It differs from _WrappedType only after
        /// InitialiseArray takes its IClrObject branch.
        /// </summary>
        private System.Type _UnWrappedType;

        /// <summary>
        /// Three cases are tested in order. A ClrObject holding another VallaRel.Array shares that
        /// wrapper's backing array, so writes through either are seen by both. A ClrObject
        /// reporting IsArray is converted with ClrUtils.UnWrapArray. Anything else becomes a
        /// one-element array.
        /// </summary>
        public Array(ClrObject array)
        {
            if (array.Unwrap() is Array)
            {
                _array = (array.Unwrap() as Array)._array;
            } 
            else if (array.IsArray)
            {
                _array = VallaRel.Common.ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // The single value gets an array whose element type is its own runtime type, so
                // for a lone value Length reports 1 and index 0 holds the wrapped value.
                Type type = array.GetType();
                _array = System.Array.CreateInstance(type, 1);
                _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(array, type), 0);
            }
            
            // This runs in all three cases and must follow the assignments above, because it reads
            // the element type of _array.
            InitialiseArray();
        }

        /// <summary>
        /// Keeps the given array without copying it, unless InitialiseArray's IClrObject branch
        /// replaces _array with the result of UnWrapArray.
        /// </summary>
        public Array(System.Array array)
        {
            _array = array;

            InitialiseArray();
        }

        /// <summary>
        /// Builds a new zero-based array of length elements, each holding the default value of
        /// elementType. InitialiseArray is not called, so both stored element types equal
        /// elementType even when that type implements IClrObject.
        /// </summary>
        public Array(Type elementType, int length)
        {
            _array = System.Array.CreateInstance(elementType, length);
            _WrappedType = elementType;
            _UnWrappedType = elementType;
        }

        /// <summary>
        /// Two-dimensional form: lengths 2 and 3 give six elements addressed as (0..1, 0..2).
        /// </summary>
        public Array(Type elementType, int length1, int length2)
        {
            _array = System.Array.CreateInstance(elementType, length1, length2);
            _WrappedType = elementType;
            _UnWrappedType = elementType;
        }

        public Array(Type elementType, int length1, int length2, int length3)
        {
            _array = System.Array.CreateInstance(elementType, length1, length2, length3);
            _WrappedType = elementType;
            _UnWrappedType = elementType;
        }

        /// <summary>
        /// lengths gives one length per dimension, so its count sets the rank; {2, 3, 4} gives a
        /// three-dimensional array of 24 elements.
        /// </summary>
        public Array(Type elementType, Int32Array lengths)
        {
            _array = System.Array.CreateInstance(elementType, lengths);
            _WrappedType = elementType;
            _UnWrappedType = elementType;
        }

        /// <summary>
        /// lowerBounds needs as many entries as lengths. lengths {3} with lowerBounds {5} gives a
        /// one-dimensional array indexed 5 to 7, which GetLowerBound and GetUpperBound then report.
        /// </summary>
        public Array(Type elementType, Int32Array lengths, Int32Array lowerBounds)
        {
            _array = System.Array.CreateInstance(elementType, lengths, lowerBounds);
            _WrappedType = elementType;
            _UnWrappedType = elementType;
        }

        /// <summary>
        /// Same as the Type overloads, except the element type is first resolved by name through
        /// ClrUtils.GetType, which has to happen before CreateInstance can run.
        /// </summary>
        public Array(string elementTypeName, int length)
        {
            _WrappedType = VallaRel.Common.ClrUtils.GetType(elementTypeName, true);
            _array = System.Array.CreateInstance(_WrappedType, length);
            _UnWrappedType = _WrappedType;
        }

        public Array(string elementTypeName, int length1, int length2)
        {
            _WrappedType = VallaRel.Common.ClrUtils.GetType(elementTypeName, true);
            _array = System.Array.CreateInstance(_WrappedType, length1, length2);
            _UnWrappedType = _WrappedType;
        }

        public Array(string elementTypeName, int length1, int length2, int length3)
        {
            _WrappedType = VallaRel.Common.ClrUtils.GetType(elementTypeName, true);
            _array = System.Array.CreateInstance(_WrappedType, length1, length2, length3);
            _UnWrappedType = _WrappedType;
        }

        public Array(string elementTypeName, Int32Array lengths)
        {
            _WrappedType = VallaRel.Common.ClrUtils.GetType(elementTypeName, true);
            _array = System.Array.CreateInstance(_WrappedType, lengths);
            _UnWrappedType = _WrappedType;
        }

        public Array(string elementTypeName, Int32Array lengths, Int32Array lowerBounds)
        {
            _WrappedType = VallaRel.Common.ClrUtils.GetType(elementTypeName, true);
            _array = System.Array.CreateInstance(_WrappedType, lengths, lowerBounds);
            _UnWrappedType = _WrappedType;
        }

        ~Array()
        {
            _array = null;
            _WrappedType = null;
            _UnWrappedType = null;
        }

        /// <summary>
        /// Null converts to null rather than to a wrapper around nothing. Otherwise the
        /// System.Array constructor runs, including its InitialiseArray step.
        /// </summary>
        public static implicit operator Array(System.Array array)
        {
            if (array == null)
            {
                return null;
            }
            return new Array(array);
        }

        /// <summary>
        /// Returns the backing array itself, not a copy. Copy, CopyTo, ConstrainedCopy and the
        /// keyed Sort overloads rely on this conversion to turn their Array arguments into
        /// System.Array for the library calls.
        /// </summary>
        public static implicit operator System.Array(Array array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator Array(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new Array(array);
        }

        /// <summary>
        /// Wraps this wrapper itself, cast to object, in a new ClrObject rather than wrapping
        /// _array.
        /// </summary>
        public static implicit operator ClrObject(Array array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Sets both element types for arrays received from outside. With int[], both become Int32.
        /// With an element type implementing IClrObject, _WrappedType keeps that type and
        /// _UnWrappedType becomes the element type of whatever UnWrapArray returned.
        /// </summary>
        private void InitialiseArray()
        {
            _WrappedType = _array.GetType().GetElementType();

            if (typeof(IClrObject).IsAssignableFrom(_WrappedType))
            {
                // The element type is read only after this replacement, because _array may now be
                // a different array with a different element type.
                _array = VallaRel.Common.ClrUtils.UnWrapArray((object)_array);
                _UnWrappedType = _array.GetType().GetElementType();
            }
            else
            {
                _UnWrappedType = _WrappedType;
            }
        }

        /// <summary>
        /// DispId values number the members for COM late binding through IDispatch, so each
        /// overload carries its own fixed number. Renumbering changes which member an existing COM
        /// caller reaches.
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
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Total element count across all dimensions, as a long; for a 2-by-3 array both Length and
        /// LongLength are 6.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.LongLength;
            }
        }

        [DispId(5)]
        public int Rank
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

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Works on rank-1 arrays only, since System.Array.GetValue(int) throws ArgumentException
        /// on a multi-dimensional array. Reads go through GetValue and come back converted with
        /// _WrappedType; writes go through SetValue(object, int).
        /// </summary>
        [DispId(8)]
        public object this[int index]
        {
            get
            {
                return GetValue(index);
            }
            set
            {
                SetValue(value, index);
            }
        }

        /// <summary>
        /// The index arrives as an object and is converted with ClrUtils.UnWrap&lt;int&gt;. The
        /// getter returns the ClrObject form through GetValue_, and because value is a ClrObject
        /// the setter binds to SetValue(ClrObject, int).
        /// </summary>
        [DispId(9)]
        public ClrObject this[object index]
        {
            get
            {
                return GetValue_(VallaRel.Common.ClrUtils.UnWrap<int>(index));
            }
            set
            {
                SetValue(value, VallaRel.Common.ClrUtils.UnWrap<int>(index));
            }
        }

        /// <summary>
        /// The array must already be sorted in the order the comparison uses, or the result is
        /// meaningless. A hit returns the index. A miss returns the bitwise complement of the
        /// insertion point, so searching for 5 in {1, 3, 7} returns ~2, which is -3.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(object value)
        {
            return System.Array.BinarySearch(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(11)]
        public int BinarySearch(ClrObject value)
        {
            return System.Array.BinarySearch(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        /// <summary>
        /// When comparer is null, the ?. operator passes null and the library falls back to the
        /// elements' IComparable implementations; otherwise comparer.AsObject is used as the
        /// comparer.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(object value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), comparer?.AsObject);
        }

        [DispId(13)]
        public int BinarySearch(ClrObject value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), comparer?.AsObject);
        }

        /// <summary>
        /// Only the range of length elements starting at index is searched, and only that range
        /// must be sorted. For index 2 and length 3 that means indices 2 to 4, and a miss whose
        /// insertion point is 3 returns -4.
        /// </summary>
        [DispId(14)]
        public int BinarySearch(int index, int length, object value)
        {
            return System.Array.BinarySearch(_array, index, length, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(15)]
        public int BinarySearch(int index, int length, ClrObject value)
        {
            return System.Array.BinarySearch(_array, index, length, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(16)]
        public int BinarySearch(int index, int length, object value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), comparer?.AsObject);
        }

        [DispId(17)]
        public int BinarySearch(int index, int length, ClrObject value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), comparer?.AsObject);
        }

        /// <summary>
        /// Resets length elements starting at index to their default value (null, zero or false);
        /// Clear(2, 3) resets indices 2, 3 and 4 and leaves Length unchanged.
        /// </summary>
        [DispId(18)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// MemberwiseClone copies only the fields, so the array is cloned too: the clone gets its
        /// own shallow copy of it, and the elements themselves are shared.
        /// </summary>
        [DispId(19)]
        public Array Clone()
        {
            Array clone = (Array)this.MemberwiseClone();
            // The cast is needed because System.Array.Clone returns object, and the ?. leaves the
            // clone's _array null when this instance's _array is null.
            clone._array = (System.Array)_array?.Clone();
            return clone;
        }

        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged. The
        /// element types must be compatible without boxing, unboxing or widening conversions.
        /// </summary>
        [DispId(20)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into destinationArray, starting at each array's first
        /// index; length 3 copies elements 0, 1 and 2 of a zero-based array.
        /// </summary>
        [DispId(21)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(22)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies length elements from sourceIndex onward into destinationArray starting at
        /// destinationIndex. When both sides share one backing array, overlapping ranges still copy
        /// correctly, since System.Array.Copy behaves as if it went through a temporary.
        /// </summary>
        [DispId(23)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(24)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every element of this rank-1 array into array starting at index, so array needs
        /// at least Length slots from index onward.
        /// </summary>
        [DispId(25)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(26)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Each call wraps a fresh enumerator from the backing array, positioned before the first
        /// element.
        /// </summary>
        [DispId(27)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(28)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(29)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(30)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// dimension counts from zero up to Rank - 1; for a 2-by-3 array GetLength(0) is 2 and
        /// GetLength(1) is 3.
        /// </summary>
        [DispId(31)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(32)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(33)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// The upper bound is the lower bound plus the length minus one, so a dimension of length 3
        /// with lower bound 5 gives 7.
        /// </summary>
        [DispId(34)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Returns the element passed through ClrUtils.WrapObject with _WrappedType, the element
        /// type the array had when received. GetValue_ instead hands the raw element to
        /// ClrUtils.AsClrObject with no type.
        /// </summary>
        [DispId(35)]
        public object GetValue(int index)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(index), _WrappedType);
        }

        [DispId(36)]
        public ClrObject GetValue_(int index)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(index));
        }

        [DispId(37)]
        public object GetValue(long index)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(index), _WrappedType);
        }

        [DispId(38)]
        public ClrObject GetValue_(long index)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(index));
        }

        /// <summary>
        /// indices needs one entry per dimension, matching Rank; {1, 2} on a 2-by-3 array reads row
        /// 1, column 2.
        /// </summary>
        [DispId(39)]
        public object GetValue(Int32Array indices)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(indices), _WrappedType);
        }

        [DispId(40)]
        public ClrObject GetValue_(Int32Array indices)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(indices));
        }

        [DispId(41)]
        public object GetValue(Int64Array indices)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(indices), _WrappedType);
        }

        [DispId(42)]
        public ClrObject GetValue_(Int64Array indices)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(indices));
        }

        [DispId(43)]
        public object GetValue(int index1, int index2)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(index1, index2), _WrappedType);
        }

        [DispId(44)]
        public ClrObject GetValue_(int index1, int index2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(index1, index2));
        }

        [DispId(45)]
        public object GetValue(long index1, long index2)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(index1, index2), _WrappedType);
        }

        [DispId(46)]
        public ClrObject GetValue_(long index1, long index2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(index1, index2));
        }

        [DispId(47)]
        public object GetValue(int index1, int index2, int index3)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(index1, index2, index3), _WrappedType);
        }

        [DispId(48)]
        public ClrObject GetValue_(int index1, int index2, int index3)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(index1, index2, index3));
        }

        [DispId(49)]
        public object GetValue(long index1, long index2, long index3)
        {
            return VallaRel.Common.ClrUtils.WrapObject(_array.GetValue(index1, index2, index3), _WrappedType);
        }

        [DispId(50)]
        public ClrObject GetValue_(long index1, long index2, long index3)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Compares by equality against the value converted with _UnWrappedType, so the search
        /// value takes the same form as the stored elements. On a miss the result is the lower
        /// bound minus one, which is -1 for an ordinary zero-based array.
        /// </summary>
        [DispId(51)]
        public int IndexOf(object value)
        {
            return System.Array.IndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(52)]
        public int IndexOf(ClrObject value)
        {
            return System.Array.IndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(53)]
        public int IndexOf(object value, int startIndex)
        {
            return System.Array.IndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex);
        }

        [DispId(54)]
        public int IndexOf(ClrObject value, int startIndex)
        {
            return System.Array.IndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex);
        }

        /// <summary>
        /// Searches count elements forward from startIndex; startIndex 2 and count 3 examines
        /// indices 2, 3 and 4.
        /// </summary>
        [DispId(55)]
        public int IndexOf(object value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex, count);
        }

        [DispId(56)]
        public int IndexOf(ClrObject value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex, count);
        }

        /// <summary>
        /// Runs the parameterless constructor of a value-type element type on each element; for
        /// reference-type elements the call does nothing.
        /// </summary>
        [DispId(57)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(58)]
        public int LastIndexOf(object value)
        {
            return System.Array.LastIndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(59)]
        public int LastIndexOf(ClrObject value)
        {
            return System.Array.LastIndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType));
        }

        [DispId(60)]
        public int LastIndexOf(object value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex);
        }

        [DispId(61)]
        public int LastIndexOf(ClrObject value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex);
        }

        /// <summary>
        /// Searches backward and returns the highest matching index; startIndex 5 and count 3
        /// examines indices 5, 4 and 3.
        /// </summary>
        [DispId(62)]
        public int LastIndexOf(object value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex, count);
        }

        [DispId(63)]
        public int LastIndexOf(ClrObject value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), startIndex, count);
        }

        /// <summary>
        /// System.Array.Resize&lt;T&gt; takes its array by reference, hence the T[]&amp; parameter
        /// type built with MakeByRefType. Reflection writes the new array back into parameters[0],
        /// so _array is read from there after the call. Resize allocates a new array and copies the
        /// first min(old, new) elements: a length-4 array resized to 2 keeps elements 0 and 1, and
        /// resized to 6 gains two default elements.
        /// </summary>
        [DispId(64)]
        public void Resize(Type genericT, int newSize)
        {
            var parameters = new object[] { _array, newSize };
            VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "Resize",
                new System.Type[] { genericT.MakeArrayType().MakeByRefType(), typeof(int) }, new System.Type[] { genericT },
                parameters);
            // The two stored element types are left as they were. A reference to the old backing
            // array taken earlier, for example from Unwrap, still points to the old array.
            _array = parameters[0] as System.Array;
        }

        [DispId(65)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the range in place: Reverse(1, 3) on {a, b, c, d, e} gives {a, d, c, b, e}.
        /// </summary>
        [DispId(66)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Converts value with ClrUtils.WrapObject and _UnWrappedType before storing it, so what is
        /// written matches the backing array's element type. System.Array.SetValue throws
        /// InvalidCastException when the result cannot be stored as that type.
        /// </summary>
        [DispId(67)]
        public void SetValue(object value, int index)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index);
        }

        [DispId(68)]
        public void SetValue(ClrObject value, int index)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index);
        }

        [DispId(69)]
        public void SetValue(object value, long index)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index);
        }

        [DispId(70)]
        public void SetValue(ClrObject value, long index)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index);
        }

        [DispId(71)]
        public void SetValue(object value, Int32Array indices)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), indices);
        }

        [DispId(72)]
        public void SetValue(ClrObject value, Int32Array indices)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), indices);
        }

        [DispId(73)]
        public void SetValue(object value, Int64Array indices)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), indices);
        }

        [DispId(74)]
        public void SetValue(ClrObject value, Int64Array indices)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), indices);
        }

        [DispId(75)]
        public void SetValue(object value, int index1, int index2)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2);
        }

        [DispId(76)]
        public void SetValue(ClrObject value, int index1, int index2)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2);
        }

        [DispId(77)]
        public void SetValue(object value, long index1, long index2)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2);
        }

        [DispId(78)]
        public void SetValue(ClrObject value, long index1, long index2)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2);
        }

        [DispId(79)]
        public void SetValue(object value, int index1, int index2, int index3)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2, index3);
        }

        [DispId(80)]
        public void SetValue(ClrObject value, int index1, int index2, int index3)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2, index3);
        }

        [DispId(81)]
        public void SetValue(object value, long index1, long index2, long index3)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2, index3);
        }

        [DispId(82)]
        public void SetValue(ClrObject value, long index1, long index2, long index3)
        {
            _array.SetValue(VallaRel.Common.ClrUtils.WrapObject(value, _UnWrappedType), index1, index2, index3);
        }

        /// <summary>
        /// Without a comparer every element must implement IComparable, or the library throws
        /// InvalidOperationException. The sort is not stable, so equal elements may change order.
        /// </summary>
        [DispId(83)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two given arrays in place after the implicit conversion turns each into its
        /// backing array. items are reordered to follow keys, so keys {3, 1, 2} with items {c, a,
        /// b} end as {1, 2, 3} and {a, b, c}.
        /// </summary>
        [DispId(84)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(85)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer?.AsObject);
        }

        [DispId(86)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer?.AsObject);
        }

        /// <summary>
        /// Only indices index to index + length - 1 are sorted; elements outside that range keep
        /// their positions.
        /// </summary>
        [DispId(87)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(88)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(89)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer?.AsObject);
        }

        [DispId(90)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer?.AsObject);
        }


        [DispId(91)]
        public void UnwrapAll()
        {

        }

        [DispId(92)]
        public void WrapAll()
        {

        }

        /// <summary>
        /// Returns the backing array itself, so changes made through it are visible through this
        /// wrapper.
        /// </summary>
        [DispId(93)]
        public object Unwrap()
        {
            return (_array);
        }

        /// <summary>
        /// Clones first so that UnWrapArray works on a shallow copy rather than on the backing
        /// array; ClrUtils.ToObjectArray then turns the result into an ObjectArray.
        /// </summary>
        [DispId(94)]
        public VallaRel.ObjectArray UnwrapArray()
        {
            return VallaRel.Common.ClrUtils.ToObjectArray(VallaRel.Common.ClrUtils.UnWrapArray(_array.Clone()));
        }

        [DispId(95)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [DispId(96)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }


        /// <summary>
        /// Hides object.GetType with new instead of overriding it. It therefore reports the backing
        /// array's type, such as Int32[], only when called through a VallaRel.Array reference; a
        /// call through an object reference still reports the wrapper class.
        /// </summary>
        [DispId(97)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so this reports the wrapper class
        /// itself rather than the backing array's type.
        /// </summary>
        [DispId(98)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Calls Array.AsReadOnly&lt;T&gt; by reflection with genericT as T, passing the backing
        /// array as the T[] argument. That library method returns a read-only view over the array
        /// rather than a copy.
        /// </summary>
        [DispId(99)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly(Type genericT)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(typeof(System.Array), "AsReadOnly",
                new System.Type[] { genericT.MakeArrayType() }, new System.Type[] { genericT }, new object[] { _array });
        }

        /// <summary>
        /// match passes through ClrUtils.UnwrapObject before being handed over as the
        /// Predicate&lt;T&gt; argument. Elements are tested in index order and the first match is
        /// returned, or default(T) when none matches, so for int a result of 0 cannot be told apart
        /// from a miss.
        /// </summary>
        [DispId(100)]
        public object Find(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "Find",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        [DispId(101)]
        public ClrObject Find_(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<ClrObject>(typeof(System.Array), "Find",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Returns every matching element in original order as a new array, which is empty when
        /// nothing matches.
        /// </summary>
        [DispId(102)]
        public VallaRel.ObjectArray FindAll(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<VallaRel.ObjectArray>(typeof(System.Array), "FindAll",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Returns the index of the first match in index order, or -1 when no element matches.
        /// </summary>
        [DispId(103)]
        public int FindIndex(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<int>(typeof(System.Array), "FindIndex",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        [DispId(104)]
        public int FindIndex(Type genericT, int startIndex, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<int>(typeof(System.Array), "FindIndex",
                new System.Type[] { genericT.MakeArrayType(), typeof(int), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, startIndex, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Examines count elements forward from startIndex; startIndex 2 and count 3 tests indices
        /// 2, 3 and 4.
        /// </summary>
        [DispId(105)]
        public int FindIndex(Type genericT, int startIndex, int count, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<int>(typeof(System.Array), "FindIndex",
                new System.Type[] { genericT.MakeArrayType(), typeof(int), typeof(int), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, startIndex, count, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        [DispId(106)]
        public object FindLast(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "FindLast",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        [DispId(107)]
        public ClrObject FindLast_(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<ClrObject>(typeof(System.Array), "FindLast",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches from the last element backward and returns -1 when nothing matches.
        /// </summary>
        [DispId(108)]
        public int FindLastIndex(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<int>(typeof(System.Array), "FindLastIndex",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        [DispId(109)]
        public int FindLastIndex(Type genericT, int startIndex, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<int>(typeof(System.Array), "FindLastIndex",
                new System.Type[] { genericT.MakeArrayType(), typeof(int), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, startIndex, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Backward range: startIndex 5 and count 3 tests indices 5, 4 and 3.
        /// </summary>
        [DispId(110)]
        public int FindLastIndex(Type genericT, int startIndex, int count, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<int>(typeof(System.Array), "FindLastIndex",
                new System.Type[] { genericT.MakeArrayType(), typeof(int), typeof(int), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, startIndex, count, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// The action runs once per element in index order; the value returned by the reflective
        /// call is discarded.
        /// </summary>
        [DispId(111)]
        public void ForEach(Type genericT, GenericAction action)
        {
            VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "ForEach",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Action<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(action) });
        }

        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate.
        /// </summary>
        [DispId(112)]
        public bool TrueForAll(Type genericT, GenericPredicate match)
        {
            return VallaRel.Common.ClrUtils.InvokeGenericStaticMethod<bool>(typeof(System.Array), "TrueForAll",
                new System.Type[] { genericT.MakeArrayType(), typeof(System.Predicate<>).MakeGenericType(new System.Type[] { genericT }) }, new System.Type[] { genericT },
                new object[] { _array, VallaRel.Common.ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Each call builds a fresh list snapshot through AsGenericIList.
        /// </summary>
        [DispId(113)]
        public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return AsGenericIList().AsGenericIEnumerable();
        }

        /// <summary>
        /// Copies the current elements into a new GenericList typed by the backing array's element
        /// type, so the result is a snapshot. Later writes to this array do not appear in it, and
        /// changes to the list do not reach the array.
        /// </summary>
        [DispId(114)]
        public VallaRel.Collections.Generic.GenericIList AsGenericIList()
        {
            VallaRel.Collections.Generic.GenericList genericList = new VallaRel.Collections.Generic.GenericList(_array.GetType().GetElementType());
            // foreach over a System.Array visits every element of every dimension in row-major
            // order, so a 2-by-3 array yields six items, row 0 first.
            foreach (object item in _array)
            {
                genericList.Add(item);
            }

            return genericList.AsGenericIList();
        }
    }
}
