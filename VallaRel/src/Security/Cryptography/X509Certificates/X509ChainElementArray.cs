/*
 * Wraps a one-dimensional array of X509ChainElement objects for COM callers and exposes
 * System.Array's operations as numbered dispatch members. Every member forwards to the static or
 * instance System.Array API on the single _array field. This library's X509ChainElement wrappers
 * are converted to the platform element type on the way in and back on the way out. The array
 * conversion operator, Unwrap, AsArray and the ClrObject constructor (when given another wrapper)
 * all hand out or share the same underlying array, not a copy, so writes through any of them are
 * seen by all. Resize to a different length is the exception, since it swaps in a new array.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    [Guid("e66c5e7d-60f8-4c78-8475-24d52b99cf39"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ADD("X509ChainElementArray")]
    public class X509ChainElementArray : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this field directly, and Resize may replace it with a new
        /// array.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ChainElement[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the argument is an X509ChainElement[]; a
        /// null argument is stored as null.
        /// </summary>
        public X509ChainElementArray(System.Array array)
        {
            _array = (System.Security.Cryptography.X509Certificates.X509ChainElement[])array;
        }

        /// <summary>
        /// Keeps the caller's array by reference, so later changes on either side are shared.
        /// </summary>
        public X509ChainElementArray(System.Security.Cryptography.X509Certificates.X509ChainElement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates an array of Capacity null slots; a negative Capacity throws OverflowException.
        /// </summary>
        public X509ChainElementArray(int Capacity)
        {
            _array = new System.Security.Cryptography.X509Certificates.X509ChainElement[Capacity];
        }

        /// <summary>
        /// Picks the storage by what the ClrObject holds. Another wrapper's array is shared, not
        /// copied. An array is unwrapped through ClrUtils.UnWrapArray and cast. Any other value is
        /// cast to a single element and put in a new one-slot array, so a ClrObject holding one
        /// chain element gives Length 1, and a value of another type throws InvalidCastException.
        /// </summary>
        public X509ChainElementArray(ClrObject array)
        {
            if (array.Unwrap() is X509ChainElementArray)
            {
                _array = (array.Unwrap() as X509ChainElementArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Security.Cryptography.X509Certificates.X509ChainElement[])Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new[] { (System.Security.Cryptography.X509Certificates.X509ChainElement)array.Unwrap() };
            }
        }

        ~X509ChainElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null, so a missing array stays missing across the conversion instead of
        /// becoming a wrapper around null.
        /// </summary>
        public static implicit operator X509ChainElementArray(System.Security.Cryptography.X509Certificates.X509ChainElement[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new X509ChainElementArray(array);
        }

        /// <summary>
        /// Returns the stored array itself, so a caller that modifies it modifies this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainElement[](X509ChainElementArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so the three storage cases described there
        /// apply.
        /// </summary>
        public static implicit operator X509ChainElementArray(ClrObject array)
        {
            if(array == null)
            {
                return null;
            }
            return new X509ChainElementArray(array);
        }

        /// <summary>
        /// The new ClrObject holds this wrapper object, whereas AsClrObject works from the inner
        /// array.
        /// </summary>
        public static implicit operator ClrObject(X509ChainElementArray array)
        {
            if(array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        public int Length => _array.Length;

        [DispId(4)]
        public long LongLength => _array.Length;

        [DispId(5)]
        public int Rank => _array.Rank;

        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// Same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => Common.ClrUtils.AsClrObject(_array.SyncRoot);

        /// <summary>
        /// Forwards to GetValue and SetValue with an int index and inherits their bounds check: an
        /// index outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public X509ChainElement this[int Index]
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
        /// The array must already be sorted by the same ordering. Without a comparer,
        /// System.Array's default comparison is used, which needs the elements to implement
        /// IComparable. A miss returns the bitwise complement of the insertion point: if the value
        /// would go at index 2, the result is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(X509ChainElement value)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, so System.Array falls back to its default
        /// comparison; otherwise the comparer's AsObject form is used.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(X509ChainElement value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the slice of length elements starting at index (index 1, length 3 covers
        /// slots 1 to 3). A miss still reports the insertion point as a position in the whole
        /// array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, X509ChainElement value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.X509Certificates.X509ChainElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, X509ChainElement value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.X509Certificates.X509ChainElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null, so Clear(1, 2) on five elements nulls slots 1 and 2; a range
        /// running past the end throws.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public X509ChainElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new X509ChainElementArray((System.Security.Cryptography.X509Certificates.X509ChainElement[])_array?.Clone());
        }

        /// <summary>
        /// Either copies the whole range or leaves destinationArray unchanged on failure; the
        /// destination element type must be X509ChainElement or a base of it.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies length elements from the start of the wrapped array to the start of
        /// destinationArray.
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

        /// <summary>
        /// If destinationArray is the wrapped array itself, overlapping ranges are still copied as
        /// if through a temporary buffer.
        /// </summary>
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
        /// index is the position in the destination where the first element lands.
        /// </summary>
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

        /// <summary>
        /// The enumerator walks the array stored at this moment; if Resize later replaces it, the
        /// enumerator keeps walking the old one.
        /// </summary>
        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Passes the inner array, not this wrapper, to ClrUtils.Wrap to get the requested
            // interface view; the same holds for AsIList and AsICollection.
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_array);
        }

        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_array);
        }

        /// <summary>
        /// The field is a one-dimensional array, so 0 is the only valid dimension here and in the
        /// other bound methods; other values throw IndexOutOfRangeException.
        /// </summary>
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

        /// <summary>
        /// For dimension 0 this is Length - 1: 2 for three elements, -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The slot's object is cast to the platform element type, then converted to this library's
        /// X509ChainElement wrapper.
        /// </summary>
        [DispId(30)]
        public X509ChainElement GetValue(int index)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue(index);
        }

        [DispId(31)]
        public X509ChainElement GetValue(long index)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array is converted to int[] for System.Array; with this one-dimensional array
        /// it must hold exactly one index.
        /// </summary>
        [DispId(32)]
        public X509ChainElement GetValue(Int32Array indices)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public X509ChainElement GetValue(Int64Array indices)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Two- and three-index lookups need a matching rank, so on this one-dimensional array
        /// System.Array throws ArgumentException for them.
        /// </summary>
        [DispId(34)]
        public X509ChainElement GetValue(int index1, int index2)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public X509ChainElement GetValue(long index1, long index2)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public X509ChainElement GetValue(int index1, int index2, int index3)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public X509ChainElement GetValue(long index1, long index2, long index3)
        {
            return (X509ChainElement)(System.Security.Cryptography.X509Certificates.X509ChainElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// The wrapper value is converted to the platform element before the search, so matching
        /// uses the stored elements' Equals; -1 means no match.
        /// </summary>
        [DispId(38)]
        public int IndexOf(X509ChainElement value)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value);
        }

        [DispId(39)]
        public int IndexOf(X509ChainElement value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value, startIndex);
        }

        /// <summary>
        /// Checks count slots starting at startIndex, so startIndex 2 and count 3 check slots 2, 3
        /// and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(X509ChainElement value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(X509ChainElement value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value);
        }

        [DispId(43)]
        public int LastIndexOf(X509ChainElement value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value, startIndex);
        }

        /// <summary>
        /// Searches backwards, so startIndex 4 and count 3 check slots 4, 3 and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(X509ChainElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainElement)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the slice: on [a, b, c, d], Reverse(1, 2) gives [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// value comes before index, matching System.Array.SetValue, and is converted to the
        /// platform element before it is stored.
        /// </summary>
        [DispId(47)]
        public void SetValue(X509ChainElement value, int index)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, index);
        }

        [DispId(48)]
        public void SetValue(X509ChainElement value, long index)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, index);
        }

        [DispId(49)]
        public void SetValue(X509ChainElement value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(X509ChainElement value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(X509ChainElement value, int index1, int index2)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(X509ChainElement value, long index1, long index2)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(X509ChainElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(X509ChainElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses the default comparison, so the IComparable need of the comparer-less BinarySearch
        /// applies here too; equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts items by keys and leaves the wrapped array untouched, as do the other overloads
        /// that take keys and items.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the slice of length elements starting at index.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Returns the type of the wrapped array, converted to this library's Type, not the type of
        /// this wrapper; GetWrappedType gives the latter.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Hands out the stored array itself, as AsArray does.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        /// <summary>
        /// Array.Resize copies into a new array when the length changes and stores it back through
        /// ref. Growing from 3 to 5 keeps the three elements and adds two nulls, while shrinking to
        /// 2 drops the last. Arrays handed out earlier by Unwrap, AsArray, the conversion operator
        /// or AsReadOnly, and wrappers sharing this storage, keep pointing at the old array. A
        /// negative size throws ArgumentOutOfRangeException.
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
        /// System.Array.AsReadOnly gives a read-only view over the current array, so later element
        /// writes show through it.
        /// </summary>
        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The lambda unwraps match and casts it to a Predicate of the platform element on each
        /// call. A match that is not such a delegate therefore throws InvalidCastException at the
        /// first element, while an empty array never evaluates it and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public X509ChainElement Find(GenericPredicate match)
        {
            // When nothing matches, System.Array.Find yields null, which is then converted to the
            // wrapper type.
            return (X509ChainElement)(System.Array.Find(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        /// <summary>
        /// The matches go into a new array, wrapped by the array conversion operator, so the result
        /// shares no storage with this one.
        /// </summary>
        [DispId(73)]
        public X509ChainElementArray FindAll(GenericPredicate match)
        {
            return (X509ChainElementArray)System.Array.FindAll(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Tests count slots starting at startIndex, so startIndex 1 and count 2 test slots 1 and
        /// 2.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public X509ChainElement FindLast(GenericPredicate match)
        {
            return (X509ChainElement)(System.Array.FindLast(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Goes backwards from startIndex, so startIndex 3 and count 2 test slots 3 and 2.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// action must unwrap to an Action of the platform element; it runs once per slot in order,
        /// null slots included.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a) => ((Action<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array, because no element fails the test.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((Predicate<System.Security.Cryptography.X509Certificates.X509ChainElement>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
