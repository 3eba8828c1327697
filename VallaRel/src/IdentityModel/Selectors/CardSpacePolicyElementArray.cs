/*
 * Wraps a one-dimensional System.IdentityModel.Selectors.CardSpacePolicyElement array behind
 * members tagged with DispId numbers for dispatch-based callers. Almost every call is forwarded to
 * the matching System.Array method on the single field _array. Constructors and implicit
 * conversions move between raw arrays, ClrObject handles and this wrapper. Element values cross
 * over through casts between the wrapper element type and the System.IdentityModel type. Members
 * read or mutate the same _array in place, so anyone holding the raw array sees the changes;
 * Resize is the one member that swaps in a new array object. Predicate and action members unwrap
 * their GenericPredicate or GenericAction into a typed delegate each time an element is tested.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    public class CardSpacePolicyElementArray : IClrObject
    {
        /// <summary>
        /// The only state; its type is a single-dimension vector, so Rank is 1 and only dimension 0
        /// is valid, and System.Array throws ArgumentException for the overloads that pass two or
        /// three indices.
        /// </summary>
        System.IdentityModel.Selectors.CardSpacePolicyElement[] _array;

        /// <summary>
        /// The cast keeps the caller's array object rather than copying it; a System.Array of any
        /// other element type throws InvalidCastException, while null passes the cast and leaves
        /// _array null.
        /// </summary>
        public CardSpacePolicyElementArray(System.Array array)
        {
            _array = (System.IdentityModel.Selectors.CardSpacePolicyElement[])array;
        }

        /// <summary>
        /// Stores the reference as given, so later writes through either the caller's array or this
        /// wrapper are visible to both.
        /// </summary>
        public CardSpacePolicyElementArray(System.IdentityModel.Selectors.CardSpacePolicyElement[] array)
        {
            _array = array;
        }


        /// <summary>
        /// Every slot starts as null because the element type is a reference type; a negative
        /// Capacity makes the array creation throw OverflowException.
        /// </summary>
        public CardSpacePolicyElementArray(int Capacity)
        {
            _array = new System.IdentityModel.Selectors.CardSpacePolicyElement[Capacity];
        }

        /// <summary>
        /// Three cases: a ClrObject holding another wrapper shares that wrapper's backing array
        /// without copying it, one holding an array is unwrapped and cast, and any other content is
        /// treated as a single element and placed in a new one-element array.
        /// </summary>
        public CardSpacePolicyElementArray(ClrObject array)
        {
            if (array.Unwrap() is CardSpacePolicyElementArray)
            {
                _array = (array.Unwrap() as CardSpacePolicyElementArray)._array;
            }
            else
            {

                if (array.IsArray)
                    _array = (System.IdentityModel.Selectors.CardSpacePolicyElement[])ClrUtils.UnWrapArray(array);
                else _array = new System.IdentityModel.Selectors.CardSpacePolicyElement[] { (System.IdentityModel.Selectors.CardSpacePolicyElement)array.Unwrap() };
            }
        }



        ~CardSpacePolicyElementArray()
        {
            _array = null;
        }







        /// <summary>
        /// Null maps to null rather than to a wrapper holding a null array; any other array is
        /// wrapped without copying, through the array constructor.
        /// </summary>
        public static implicit operator CardSpacePolicyElementArray(System.IdentityModel.Selectors.CardSpacePolicyElement[] array)
        {
            if (array == null) return null;
            return new CardSpacePolicyElementArray(array);
        }

        /// <summary>
        /// Hands back the backing array itself, not a copy; CardSpaceSelector.GetToken uses this
        /// conversion to pass a policy chain on.
        /// </summary>
        public static implicit operator System.IdentityModel.Selectors.CardSpacePolicyElement[](CardSpacePolicyElementArray array)
        {
            if (array == null) return null;
            return (array._array);
        }

        /// <summary>
        /// A ClrObject equal to null converts to null; anything else goes through the three-way
        /// ClrObject constructor.
        /// </summary>
        public static implicit operator CardSpacePolicyElementArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;

            return new CardSpacePolicyElementArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object rather than _array, unlike AsClrObject, which wraps the raw
        /// array.
        /// </summary>
        public static implicit operator ClrObject(CardSpacePolicyElementArray array)
        {
            if (array == null) return null;

            return new ClrObject(array);
        }
        /// <summary>
        /// For a single-dimension array these System.Array flags do not vary: IsFixedSize is true,
        /// while IsReadOnly and IsSynchronized are false.
        /// </summary>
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
        public int Length
        {
            get { return _array.Length; }

        }
        /// <summary>
        /// Widens the int Length instead of reading LongLength, so it always equals Length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }

        }
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }

        }
        /// <summary>
        /// For an array, SyncRoot is the array object itself, so locking on it contends with any
        /// other code that locks the same raw array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }

        }
        /// <summary>
        /// Same lock object as SyncRoot, wrapped as a ClrObject for callers that take that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }

        }
        /// <summary>
        /// Goes through GetValue and SetValue with an int index, so an index outside 0 to Length -
        /// 1 throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public CardSpacePolicyElement this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }

        }
        /// <summary>
        /// The array must already be sorted by the same ordering. A hit returns its index, and a
        /// miss returns the bitwise complement of the insertion point: a value larger than all 3
        /// elements gives ~3 = -4. With no comparer, the elements must implement IComparable, or
        /// System.Array throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(CardSpacePolicyElement value)
        {
            return System.Array.BinarySearch(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, so System.Array uses the default comparison;
        /// otherwise the object returned by AsObject does the comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(CardSpacePolicyElement value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the slice starting at index, with length elements: index 2 and length 3
        /// cover slots 2, 3 and 4. The complement returned on a miss is an index into the whole
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, CardSpacePolicyElement value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.IdentityModel.Selectors.CardSpacePolicyElement)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, CardSpacePolicyElement value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.IdentityModel.Selectors.CardSpacePolicyElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the given range back to null; the array keeps its length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public CardSpacePolicyElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CardSpacePolicyElementArray((System.IdentityModel.Selectors.CardSpacePolicyElement[])_array?.Clone());
        }

        /// <summary>
        /// Either the whole range is copied or nothing is, unlike Copy, which can leave the
        /// destination partly written if it fails midway.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array into index 0 of destinationArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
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
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the start position in the destination; the whole array is copied, so the
        /// destination needs at least index + Length slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Collections.IList AsIList()
        {
            return _array.Wrap<Collections.IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return _array.Wrap<Collections.ICollection>();
        }

        /// <summary>
        /// Only dimension 0 exists, so GetLength(0) equals Length and any other dimension throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Dimension 0 gives a lower bound of 0 and an upper bound of Length - 1, which is -1 for
        /// an empty array.
        /// </summary>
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

        /// <summary>
        /// The element is read as the System.IdentityModel type and then cast to the wrapper
        /// element type, so that type's conversion decides what callers receive.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public CardSpacePolicyElement GetValue(int index)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public CardSpacePolicyElement GetValue(long index)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue(index);
        }

        /// <summary>
        /// The index array must hold exactly one index to match the single dimension; any other
        /// count throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public CardSpacePolicyElement GetValue(Int32Array indices)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public CardSpacePolicyElement GetValue(Int64Array indices)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public CardSpacePolicyElement GetValue(int index1, int index2)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public CardSpacePolicyElement GetValue(long index1, long index2)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public CardSpacePolicyElement GetValue(int index1, int index2, int index3)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public CardSpacePolicyElement GetValue(long index1, long index2, long index3)
        {
            return (CardSpacePolicyElement)(System.IdentityModel.Selectors.CardSpacePolicyElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with the element type's default equality and returns -1 when nothing matches;
        /// the argument is cast to the System.IdentityModel type before comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(CardSpacePolicyElement value)
        {
            return System.Array.IndexOf(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(CardSpacePolicyElement value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value, startIndex);
        }

        /// <summary>
        /// Scans forward over count elements from startIndex: startIndex 2 with count 3 checks
        /// slots 2 to 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(CardSpacePolicyElement value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so for this array of reference
        /// elements it leaves the contents unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(CardSpacePolicyElement value)
        {
            return System.Array.LastIndexOf(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(CardSpacePolicyElement value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value, startIndex);
        }

        /// <summary>
        /// Scans backward from startIndex over count elements: startIndex 5 with count 3 checks
        /// slots 5, 4 and 3. The result is still an absolute index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(CardSpacePolicyElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.IdentityModel.Selectors.CardSpacePolicyElement)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so holders of the raw array see the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes before the index, as in System.Array.SetValue, and the value is cast to
        /// the System.IdentityModel element type before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(CardSpacePolicyElement value, int index)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(CardSpacePolicyElement value, long index)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(CardSpacePolicyElement value, Int32Array indices)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(CardSpacePolicyElement value, Int64Array indices)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(CardSpacePolicyElement value, int index1, int index2)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(CardSpacePolicyElement value, long index1, long index2)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(CardSpacePolicyElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(CardSpacePolicyElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.IdentityModel.Selectors.CardSpacePolicyElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparison, which needs IComparable elements; the sort
        /// is not stable, so equal elements may change their relative order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts keys and reorders items to match; neither this overload nor the other
        /// keys-and-items overloads touch this wrapper's own array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only the slice of length elements starting at index is reordered; the rest stays in
        /// place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }




        /// <summary>
        /// Hides object.GetType when called through this class and reports the backing array's
        /// type, while GetWrappedType reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the backing array itself, the same object the implicit conversion to an array
        /// yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }





        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() { return (Array)_array; }


        /// <summary>
        /// Array.Resize allocates a new array, copies the first min(old, new) elements and stores
        /// it in _array. Going from 4 to 2 keeps slots 0 and 1, and going to 6 adds two null slots.
        /// Arrays handed out earlier through Unwrap or the conversion stay on the old array. A null
        /// _array simply becomes a new array of newSize null slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType reaches object.GetType, so this returns the wrapper class or a subclass,
        /// never the array type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        /// <summary>
        /// System.Array.AsReadOnly builds a view over the current backing array rather than a copy,
        /// so a later Resize leaves that view on the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The match object is unwrapped and cast to a Predicate of the System.IdentityModel
        /// element type inside the lambda, so this happens once per element tested. A wrong
        /// delegate type throws InvalidCastException only when the first element is reached, and an
        /// empty array returns false without touching match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns the first match in index order; when none matches, System.Array yields null,
        /// which then goes through the same cast as a found element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public CardSpacePolicyElement Find(GenericPredicate match)
        {
            return (CardSpacePolicyElement)System.Array.Find(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// System.Array.FindAll always returns a new array, possibly of length 0, which is wrapped
        /// through the implicit conversion from an array; the result shares no storage with this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public CardSpacePolicyElementArray FindAll(GenericPredicate match)
        {
            return (CardSpacePolicyElementArray)System.Array.FindAll(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches from startIndex to the end of the array; the overload with count stops after
        /// count elements. Both return an absolute index, or -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Scans from the end, so among several matches the one with the highest index is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public CardSpacePolicyElement FindLast(GenericPredicate match)
        {
            return (CardSpacePolicyElement)System.Array.FindLast(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Scans backward as LastIndexOf does: startIndex 5 with count 3 tests slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// The action is unwrapped for each element and runs in index order; an exception from it
        /// stops the loop after the earlier elements have already been processed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a) => ((Action<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// True when no element fails the predicate, so an empty array returns true without calling
        /// match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((Predicate<System.IdentityModel.Selectors.CardSpacePolicyElement>)ClrUtils.UnwrapObject(match))(a));
        }


    }
}
