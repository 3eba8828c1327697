/*
 * Exposes a one-dimensional array of System.ServiceModel.Configuration.ComContractElement through
 * IClrObject, giving each public member a fixed DispId and forwarding calls to System.Array or to
 * the array instance. Members read and write one field, _array. Constructors and implicit
 * conversions adopt a caller's array without copying, so writes are shared with other holders of
 * it. Resize alone replaces _array, after which references from Unwrap, AsArray, the conversions
 * or the As* views stay on the old array. Elements are cast between the wrapper-side
 * ComContractElement and the framework type on the way in and out, and the predicate methods
 * unwrap and cast the caller's delegate for each element.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
    public class ComContractElementArray : IClrObject
    {
        /// <summary>
        /// Backing storage for most members. It is never null-checked here, so a wrapper built over
        /// null throws NullReferenceException from most members. Clone then yields another
        /// null-backed wrapper, and Resize allocates a fresh array.
        /// </summary>
        private System.ServiceModel.Configuration.ComContractElement[] _array;

        #region Constructor
        public ComContractElementArray(System.Array array)
        {
            // Stores the same array reference, not a copy. The cast accepts null and, through
            // array covariance, arrays of a type derived from the element type; any other array
            // throws InvalidCastException.
            _array = (System.ServiceModel.Configuration.ComContractElement[])array;
        }

        public ComContractElementArray(System.ServiceModel.Configuration.ComContractElement[] array)
        {
            _array = array;
        }

        public ComContractElementArray(int Capacity)
        {
            // All slots start as null, and a negative Capacity throws OverflowException.
            _array = new System.ServiceModel.Configuration.ComContractElement[Capacity];
        }

        public ComContractElementArray(ClrObject array)
        {
            // Three cases are tried in order. Another wrapper shares its backing array, so both
            // see each other's writes until one resizes. An array is unwrapped and cast. Any other
            // single value becomes a one-element array with Length 1.
            if (array.Unwrap() is ComContractElementArray)
                _array = (array.Unwrap() as ComContractElementArray)._array;
            else if (array.IsArray)
                _array = (System.ServiceModel.Configuration.ComContractElement[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.ServiceModel.Configuration.ComContractElement[] { (System.ServiceModel.Configuration.ComContractElement)array.Unwrap() };
        }

        ~ComContractElementArray()
        {
            _array = null;
        }
        #endregion constructor

        #region Inplicit Conversion
        public static implicit operator ComContractElementArray(System.ServiceModel.Configuration.ComContractElement[] array)
        {
            // Null maps to null rather than to a wrapper around a null array; otherwise the
            // wrapper adopts the array itself, not a copy.
            if (array == null) return null;
            return new ComContractElementArray(array);
        }

        public static implicit operator System.ServiceModel.Configuration.ComContractElement[](ComContractElementArray array)
        {
            if (array == null) return null;
            // Hands out the live backing array, so writes through it show in the wrapper until a
            // Resize replaces the field.
            return array._array;
        }

        public static implicit operator ComContractElementArray(ClrObject array)
        {
            if (array == null) return null;
            return new ComContractElementArray(array);
        }

        public static implicit operator ClrObject(ComContractElementArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object, whereas AsClrObject wraps the raw backing array.
            return new ClrObject(array);
        }
        #endregion inplicit conversion

        #region Properties
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// Widens the int Length, so for this single-dimension array it always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }

        /// <summary>
        /// Always 1 for this element-typed array, which limits which GetValue and SetValue
        /// overloads can succeed.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Same object as SyncRoot, returned through ClrUtils.AsClrObject for callers that need the
        /// wrapped form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        [DispId(8)]
        public ComContractElement this[int Index]
        {
            // Both accessors go through GetValue and SetValue with an int index, so the indexer
            // applies the same casts and bounds checks as those methods.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion Properties

        #region Functions

        [DispId(9)]
        public int BinarySearch(ComContractElement value)
        {
            // Requires _array to be sorted under the default comparer. A non-negative result is
            // the match index; a negative one is the bitwise complement of the insertion point,
            // e.g. -3 means the value belongs at index 2.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ComContractElement)value);
        }

        [DispId(10)]
        public int BinarySearch(ComContractElement value, IComparer comparer)
        {
            // A null comparer passes null to System.Array.BinarySearch, which then uses the
            // default comparer; the array must be sorted by whichever comparer is used.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.ComContractElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ComContractElement value)
        {
            // Searches only elements index through index + length - 1, e.g. index 2 and length 3
            // cover 2, 3 and 4; results are still indices into the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ComContractElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ComContractElement value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.ComContractElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null; the array keeps its size.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ComContractElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ComContractElementArray((System.ServiceModel.Configuration.ComContractElement[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left unchanged,
            // and the destination element type must accept the elements without a downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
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
            // If destinationArray is the backing array itself, overlapping ranges are copied as if
            // through a temporary buffer.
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
            // index is the position in the destination array where the first element lands.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array object current at this call, so a later Resize is not
            // reflected in it.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The underlying array is fixed size, so only element replacement can change it
            // through this view, and a later Resize leaves the view on the old array.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this array; any other value throws
            // IndexOutOfRangeException.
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
            // For dimension 0 this is Length - 1, e.g. 3 for four elements and -1 for an empty
            // array; GetLowerBound gives 0.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ComContractElement GetValue(int index)
        {
            // The object from Array.GetValue is first cast to the framework element type, then to
            // the wrapper-side ComContractElement returned to the caller.
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue(index);
        }

        [DispId(31)]
        public ComContractElement GetValue(long index)
        {
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue(index);
        }

        [DispId(32)]
        public ComContractElement GetValue(Int32Array indices)
        {
            // Because the array has rank 1, the index array must hold exactly one value, otherwise
            // Array.GetValue throws ArgumentException.
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ComContractElement GetValue(Int64Array indices)
        {
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ComContractElement GetValue(int index1, int index2)
        {
            // With rank 1, this overload and the other two- and three-index overloads throw
            // ArgumentException from Array.GetValue.
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ComContractElement GetValue(long index1, long index2)
        {
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ComContractElement GetValue(int index1, int index2, int index3)
        {
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ComContractElement GetValue(long index1, long index2, long index3)
        {
            return (ComContractElement)(System.ServiceModel.Configuration.ComContractElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ComContractElement value)
        {
            // Matches with Equals and returns -1 when the value is absent.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ComContractElement)value);
        }

        [DispId(39)]
        public int IndexOf(ComContractElement value, int startIndex)
        {
            // Searches from startIndex to the end; startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ComContractElement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ComContractElement value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ComContractElement)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors of value-type elements, so for this
            // reference-type array it leaves every slot unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ComContractElement value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ComContractElement)value);
        }

        [DispId(43)]
        public int LastIndexOf(ComContractElement value, int startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ComContractElement)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ComContractElement value, int startIndex, int count)
        {
            // Searches the count elements that end at startIndex, e.g. startIndex 5 and count 3
            // cover 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ComContractElement)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given range, e.g. [a,b,c,d] with index 1 and length 2 becomes
            // [a,c,b,d].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ComContractElement value, int index)
        {
            // The value is cast to the framework element type before it is stored.
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, index);
        }

        [DispId(48)]
        public void SetValue(ComContractElement value, long index)
        {
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, index);
        }

        [DispId(49)]
        public void SetValue(ComContractElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ComContractElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ComContractElement value, int index1, int index2)
        {
            // Like the matching GetValue overloads, the two- and three-index forms throw
            // ArgumentException on this rank-1 array.
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ComContractElement value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ComContractElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ComContractElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ComContractElement)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, which needs the elements to be comparable.
            // The sort is not stable, so equal elements may change order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in, and _array is neither read nor changed.
            // Items are reordered to follow the sorted keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the default comparer.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index through index + length - 1, leaving the rest in place.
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
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Returns the runtime type of the backing array, not of this wrapper; GetWrappedType
            // gives the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array itself, so callers share its elements until Resize
            // swaps the field.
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
            return (Array)_array;
        }
        #endregion functions

        #region Methods

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the smaller of the two lengths and stores
            // it back in _array. For example, length 3 to 5 adds two null slots, and 3 to 2 drops
            // the last element. A negative size throws ArgumentOutOfRangeException, and a null
            // field yields a fresh array.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is the non-virtual object method, so this is the runtime type of this
            // wrapper, e.g. ComContractElementArray.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array, so later SetValue calls
            // show in it but a Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Configuration.ComContractElement>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate of the framework element type on every
            // element, so a mismatch throws InvalidCastException at the first element. An empty
            // array never invokes it, and Exists returns false.
            return System.Array.Exists<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(72)]
        public ComContractElement Find(GenericPredicate match)
        {
            // Array.Find returns null when no element matches, and that result goes through the
            // same cast as a found element.
            return (ComContractElement)System.Array.Find<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(73)]
        public ComContractElementArray FindAll(GenericPredicate match)
        {
            // Returns a new array holding the matches, converted to a wrapper by the implicit
            // operator; no match gives an empty, non-null array.
            return System.Array.FindAll<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Checks from startIndex to the end of the array.
            return System.Array.FindIndex<System.ServiceModel.Configuration.ComContractElement>(_array, startIndex, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements going forward from startIndex.
            return System.Array.FindIndex<System.ServiceModel.Configuration.ComContractElement>(_array, startIndex, count, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(77)]
        public ComContractElement FindLast(GenericPredicate match)
        {
            // Scans from the end toward index 0 and returns the first match found there, or null
            // from Array.FindLast when none match.
            return (ComContractElement)System.Array.FindLast<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex down to 0.
            return System.Array.FindLastIndex<System.ServiceModel.Configuration.ComContractElement>(_array, startIndex, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans the count elements that end at startIndex, e.g. startIndex 4 and count 2 check
            // 4 then 3.
            return System.Array.FindLastIndex<System.ServiceModel.Configuration.ComContractElement>(_array, startIndex, count, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action is unwrapped and cast to Action of the framework element type for each
            // element, in index order.
            System.Array.ForEach<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => ((System.Action<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll<System.ServiceModel.Configuration.ComContractElement>(_array, (System.ServiceModel.Configuration.ComContractElement a) => { return ((System.Predicate<System.ServiceModel.Configuration.ComContractElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        #endregion Methods
    }
}
