/*
 * Wraps a one-dimensional array of framework ExpressionBinding objects behind a facade whose
 * members carry dispatch ids and mirror System.Array, each forwarding to the single backing field.
 * Instances come from a raw typed array, an untyped Array, a ClrObject or a capacity, and implicit
 * conversions move between the wrapper, the raw array and ClrObject; raw-array paths share the
 * array rather than copying it. Element reads and writes cast between the exposed
 * ExpressionBinding type and the framework type. Outside construction and finalization, Resize is
 * the only member that replaces the backing array. Predicate- and action-taking members unwrap the
 * delegate through ClrUtils on every element call.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Nothing re-checks the backing array for null after construction, so members that use it need
    /// the array to be non-null.
    /// </summary>
    public class ExpressionBindingArray
        : IClrObject
    {
        /// <summary>
        /// Unwrap, AsArray and the implicit conversion to an array hand out this same reference, so
        /// writes through them show up here and the reverse.
        /// </summary>
        private System.Web.UI.ExpressionBinding[] _array;
        public ExpressionBindingArray(System.Array array)
        {
            // The cast accepts an ExpressionBinding[] or an array of a derived element type and
            // throws InvalidCastException for any other array; a null argument leaves the backing
            // array null.
            _array = (System.Web.UI.ExpressionBinding[])array;
        }

        public ExpressionBindingArray(System.Web.UI.ExpressionBinding[] array)
        {
            // Stores the caller's array by reference, so later writes by either side are shared.
            _array = array;
        }

        public ExpressionBindingArray(int Capacity)
        {
            // Every slot starts null; a negative Capacity throws OverflowException.
            _array = new System.Web.UI.ExpressionBinding[Capacity];
        }

        public ExpressionBindingArray(ClrObject array)
        {
            // A ClrObject holding another ExpressionBindingArray reuses that wrapper's backing
            // array, and the implicit conversion to ClrObject below produces exactly that form.
            if (array.Unwrap() is ExpressionBindingArray)
            {
                _array = (array.Unwrap() as ExpressionBindingArray)._array;
                return;
            }
            // Any other array is unwrapped and cast, which throws InvalidCastException unless its
            // element type is ExpressionBinding or derives from it.
            if (array.IsArray)
            {
                _array = (System.Web.UI.ExpressionBinding[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            else
            {
                // A non-array value becomes a one-element array, e.g. a single binding gives
                // Length 1; a value of another type fails the cast.
                _array = new System.Web.UI.ExpressionBinding[1] { (System.Web.UI.ExpressionBinding)array.Unwrap() };
            }
        }

        ~ExpressionBindingArray()
        {
            _array = null;
        }

        public static implicit operator ExpressionBindingArray(System.Web.UI.ExpressionBinding[] array)
        {
            // Null maps to null rather than to a wrapper around a null array, so null checks on
            // the wrapper keep their meaning.
            if (array == null) return null;
            return new ExpressionBindingArray(array);
        }

        public static implicit operator System.Web.UI.ExpressionBinding[](ExpressionBindingArray array)
        {
            if (array == null) return null;
            // Returns the live backing array, not a copy.
            return array._array;
        }

        public static implicit operator ExpressionBindingArray(ClrObject array)
        {
            if (array == null) return null;
            return new ExpressionBindingArray(array);
        }

        public static implicit operator ClrObject(ExpressionBindingArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object, not its array, which is why the ClrObject constructor
            // tests for an ExpressionBindingArray first; AsClrObject passes the raw array instead.
            return new ClrObject((object)array);
        }

        #region -- Properties

        /// <summary>
        /// For a one-dimensional array IsFixedSize is true and IsReadOnly false: elements can be
        /// replaced, but the length changes only through Resize.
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

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1, since the backing field is a single-dimension array.
                return _array.Rank;
            }
        }

        /// <summary>
        /// For an array SyncRoot is the array object itself, so any holder of the backing array can
        /// lock on the same object.
        /// </summary>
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
                // Same object as SyncRoot, passed through ClrUtils for callers that expect a
                // ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue(value, Index), where SetValue takes the value
        /// first; an out-of-range Index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ExpressionBinding this[int Index]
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

        #endregion -- Properties -- 

        #region -- Methods

        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, e.g. a value belonging between elements 0 and 1 gives
        /// ~1 = -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ExpressionBinding value)
        {
            return System.Array.BinarySearch<System.Web.UI.ExpressionBinding>(_array, (System.Web.UI.ExpressionBinding)value);
        }

        [DispId(10)]
        public int BinarySearch(ExpressionBinding value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer wrapper becomes null, which the framework treats as the default
            // comparer; the Sort overloads use the same mapping.
            return System.Array.BinarySearch(_array, (System.Web.UI.ExpressionBinding)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ExpressionBinding value)
        {
            // Searches only indices index through index+length-1, e.g. index 2 and length 3 cover
            // 2, 3 and 4.
            return System.Array.BinarySearch<System.Web.UI.ExpressionBinding>(_array, index, length, (System.Web.UI.ExpressionBinding)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ExpressionBinding value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Web.UI.ExpressionBinding)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null without changing Length, e.g. Clear(1, 2) on five elements
            // nulls indices 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ExpressionBindingArray Clone()
        {
            return new ExpressionBindingArray((System.Web.UI.ExpressionBinding[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or, on failure, the destination keeps its contents,
            // whereas Copy may leave a partial copy.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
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
            // index is the start position in the destination, which needs at least index + Length
            // slots because the whole backing array is copied.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Enumerates the backing array's contents through the framework enumerator wrapped by
            // ClrUtils.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Each of these As methods hands the backing array to ClrUtils.Wrap under a different
        /// interface type.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid here; GetLowerBound returns 0 and GetUpperBound returns
        /// Length-1, e.g. 3 for four elements.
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

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ExpressionBinding GetValue(int index)
        {
            // The untyped element is cast first to the framework type, then to the
            // ExpressionBinding type this class exposes; SetValue casts the other way before
            // storing.
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(index);
        }

        [DispId(31)]
        public ExpressionBinding GetValue(long index)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(index);
        }

        [DispId(32)]
        public ExpressionBinding GetValue(Int32Array indices)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(indices);
        }

        [DispId(33)]
        public ExpressionBinding GetValue(Int64Array indices)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(indices);
        }

        /// <summary>
        /// The two- and three-index overloads mirror System.Array's signatures, while the
        /// one-dimensional backing array accepts only a single index.
        /// </summary>
        [DispId(34)]
        public ExpressionBinding GetValue(int index1, int index2)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ExpressionBinding GetValue(long index1, long index2)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ExpressionBinding GetValue(int index1, int index2, int index3)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ExpressionBinding GetValue(long index1, long index2, long index3)
        {
            return (ExpressionBinding)(System.Web.UI.ExpressionBinding)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ExpressionBinding value)
        {
            // Matches by Equals and returns -1 when no element matches.
            return System.Array.IndexOf(_array, (System.Web.UI.ExpressionBinding)value);
        }

        [DispId(39)]
        public int IndexOf(ExpressionBinding value, int startIndex)
        {
            // Searches from startIndex to the end, e.g. startIndex 3 on six elements checks 3, 4
            // and 5.
            return System.Array.IndexOf(_array, (System.Web.UI.ExpressionBinding)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ExpressionBinding value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Web.UI.ExpressionBinding)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ExpressionBinding value)
        {
            return System.Array.LastIndexOf(_array, (System.Web.UI.ExpressionBinding)value);
        }

        [DispId(43)]
        public int LastIndexOf(ExpressionBinding value, int startIndex)
        {
            // Searches backward from startIndex toward 0; with a count, e.g. startIndex 5 and
            // count 3, it checks 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Web.UI.ExpressionBinding)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ExpressionBinding value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Web.UI.ExpressionBinding)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given slice, e.g. index 1 and length 3 turn [a,b,c,d,e] into
            // [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ExpressionBinding value, int index)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, index);
        }

        [DispId(48)]
        public void SetValue(ExpressionBinding value, long index)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, index);
        }

        [DispId(49)]
        public void SetValue(ExpressionBinding value, Int32Array indices)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, indices);
        }

        [DispId(50)]
        public void SetValue(ExpressionBinding value, Int64Array indices)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, indices);
        }

        [DispId(51)]
        public void SetValue(ExpressionBinding value, int index1, int index2)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ExpressionBinding value, long index1, long index2)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ExpressionBinding value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ExpressionBinding value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Web.UI.ExpressionBinding)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer for the framework type; the sort is not stable, so equal
            // elements may change places.
            System.Array.Sort<System.Web.UI.ExpressionBinding>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and applies the same reordering to items; only the arrays passed in
            // change, so the backing array is touched only if it is one of them.
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only indices index through index+length-1 using the default comparison.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the backing array's type, ExpressionBinding[];
            // calls through an object or interface reference still reach object.GetType and see
            // the wrapper's type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the backing array itself, the same reference as the implicit conversion to
            // an array.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            // Like AsClrObject, this passes the backing array to ClrUtils rather than the wrapper.
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        #region -- Methods only in Ext --

        [DispId(67)]
        public new Array AsArray()
        {
            // Returns the live backing array typed as Array.
            return (Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // When newSize differs from Length, Array.Resize allocates a new array, copies what
            // fits and replaces the field, so references handed out earlier still point at the old
            // array. E.g. three elements resized to five leave slots 3 and 4 null, and resized to
            // two drop the last. A negative newSize throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper, whereas GetType above reports
            // the backing array's type.
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly returns a read-only view over the current backing array, so it
            // reflects later SetValue calls but not a later Resize.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped through ClrUtils and cast to a Predicate of the framework type on
            // every element call, so a delegate of another type throws InvalidCastException at the
            // first element and never on an empty array; Exists returns false when the array is
            // empty.
            return System.Array.Exists<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public ExpressionBinding Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when none matches.
            return System.Array.Find<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public ExpressionBindingArray FindAll(GenericPredicate match)
        {
            // The matches form a new array that the implicit conversion wraps; no match gives an
            // empty wrapper, not null.
            return System.Array.FindAll<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Scans from startIndex to the end; the three-argument form limits the scan to count
            // elements.
            return System.Array.FindIndex<System.Web.UI.ExpressionBinding>(_array, startIndex, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.UI.ExpressionBinding>(_array, startIndex, count, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public ExpressionBinding FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or null when none matches.
            return System.Array.FindLast<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex, e.g. startIndex 4 with count 2 checks 4 and 3.
            return System.Array.FindLastIndex<System.Web.UI.ExpressionBinding>(_array, startIndex, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.UI.ExpressionBinding>(_array, startIndex, count, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action is unwrapped and cast to an Action of the framework type on each element;
            // elements are shared references, so changes the action makes to them show through
            // this wrapper.
            System.Array.ForEach<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Action<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails match.
            return System.Array.TrueForAll<System.Web.UI.ExpressionBinding>(_array, (a) => ((System.Predicate<System.Web.UI.ExpressionBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion -- Methods only in Ext --

        #endregion -- Methods -- 
    }
}
