/*
 * Wraps a CLR array of System.CodeDom.CodeNamespace so it can be handled as an IClrObject and used
 * through System.Array operations, exposed as instance methods that carry DispId attributes. The
 * field _array is the shared state. Constructors and the implicit conversions take it from a raw
 * array, a ClrObject or a capacity, and conversion back hands out that same reference. Resize can
 * replace it with a new array. Elements cross in both directions by casts between
 * System.CodeDom.CodeNamespace and CodeNamespace. Comparers are passed on through AsObject, and
 * predicates and actions are unwrapped and cast to CLR delegates before System.Array runs them.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeNamespaceArray : IClrObject
    {
        /// <summary>
        /// Every member works on this one array. Conversions to CodeNamespace[] and Unwrap hand out
        /// this same reference, so writes through either side are seen by both. That holds until
        /// Resize with a different length swaps in a new array.
        /// </summary>
        private System.CodeDom.CodeNamespace[] _array;
        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type is CodeNamespace[] or,
        /// through array covariance, an array of a derived element type. A null argument passes the
        /// cast and leaves _array null.
        /// </summary>
        public CodeNamespaceArray(System.Array array)
        {
            _array = (System.CodeDom.CodeNamespace[])array;
        }

        /// <summary>
        /// Adopts the given reference as is, null included; no elements are copied.
        /// </summary>
        public CodeNamespaceArray(System.CodeDom.CodeNamespace[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every element starts as null. Zero gives an empty array, and a negative Capacity makes
        /// the array creation throw OverflowException.
        /// </summary>
        public CodeNamespaceArray(int Capacity)
        {
            _array = new System.CodeDom.CodeNamespace[Capacity];
        }

        /// <summary>
        /// Tries three cases in order: the ClrObject holds another CodeNamespaceArray, it holds an
        /// array, or it is taken as a single element. In the first case the two wrappers share one
        /// array, so each sees the other's writes.
        /// </summary>
        public CodeNamespaceArray(ClrObject array)
        {
            if (array.Unwrap() is CodeNamespaceArray)
            {
                _array = (array.Unwrap() as CodeNamespaceArray)._array;
            }
            else if (array.IsArray)
            {
                // The result of UnWrapArray must be a CodeNamespace[]; any other array type makes
                // this cast throw InvalidCastException.
                _array = (System.CodeDom.CodeNamespace[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone value becomes a one-element array, so Length is 1. The cast throws if the
                // unwrapped value is not a System.CodeDom.CodeNamespace, while a null value gives
                // a single null element.
                _array = new System.CodeDom.CodeNamespace[] { (System.CodeDom.CodeNamespace)array.Unwrap() };
            }
        }
        #endregion
        #region Destructor
        ~CodeNamespaceArray()
        {
            _array = null;
        }
        #endregion
        #region Typesafety 
        /// <summary>
        /// Lets a raw array be passed wherever the wrapper is expected. Null maps to null rather
        /// than to a wrapper around null, and a non-null array is wrapped without copying.
        /// </summary>
        public static implicit operator CodeNamespaceArray(System.CodeDom.CodeNamespace[] array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new CodeNamespaceArray(array);
            }
        }
        /// <summary>
        /// Returns the held array itself, so a caller that writes to it changes what this wrapper
        /// sees.
        /// </summary>
        public static implicit operator System.CodeDom.CodeNamespace[] (CodeNamespaceArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }
        /// <summary>
        /// A null ClrObject gives a null wrapper; anything else goes through the three-case
        /// ClrObject constructor above.
        /// </summary>
        public static implicit operator CodeNamespaceArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }
            else
            {
                return new CodeNamespaceArray(array);
            }
        }
        /// <summary>
        /// Builds the ClrObject around the wrapper itself, whereas AsClrObject passes the inner
        /// array to ClrUtils.AsClrObject. A null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(CodeNamespaceArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ClrObject(array);
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// For any CLR array these three report true, false and false. The element count changes
        /// only through Resize, which puts a new array in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        /// <summary>
        /// Counts every element. With a single dimension this equals GetLength(0).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// A CodeNamespace[] always has one dimension, so this is 1. The only valid dimension
        /// argument to the methods below is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        /// <summary>
        /// For a System.Array, SyncRoot is the array itself. Locking on it therefore locks the
        /// array held at that moment, not one that a later Resize puts in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// The same SyncRoot object, passed through ClrUtils.AsClrObject for callers that work with
        /// ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Reads and writes go through GetValue(int) and SetValue(value, int), so the element casts
        /// are the same as theirs. An index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public CodeNamespace this[int Index]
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
        #endregion
        #region Methods
        /// <summary>
        /// The array must already be sorted in the same order. A miss returns the bitwise
        /// complement of the insertion point: if the value belongs between positions 0 and 1, the
        /// result is ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(CodeNamespace value)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeNamespace)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, so System.Array uses its default comparison.
        /// Otherwise the comparer's AsObject does the comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(CodeNamespace value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeNamespace)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only positions index to index+length-1, so index 2 with length 3 covers
        /// positions 2, 3 and 4. The range must lie inside the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, CodeNamespace value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeNamespace)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, CodeNamespace value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeNamespace)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets each element in the range to null; Length stays the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public CodeNamespaceArray Clone()
        {
            // When _array is null, the ?. yields null, so the result is a wrapper that holds a
            // null array, not a null reference.
            return new CodeNamespaceArray((System.CodeDom.CodeNamespace[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged. The
        /// destination's element type must accept the elements without a downcast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of destinationArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Both ranges must fit. With Length 5, a sourceIndex of 3 allows a length of at most 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every element starting at index, so the destination needs Length free slots.
        /// Length 3 at index 2 needs a destination of at least 5 elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Each call wraps a fresh enumerator over the array held at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// This method and the next two hand the array itself to ClrUtils.Wrap, typed as the named
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// The array has one dimension, so dimension must be 0, and the result is then Length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// With dimension 0, GetLowerBound returns 0 and GetUpperBound returns Length-1, which is
        /// -1 for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The element is read as object, cast to System.CodeDom.CodeNamespace and then to
        /// CodeNamespace, the element type this class hands to its callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public CodeNamespace GetValue(int index)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public CodeNamespace GetValue(long index)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue(index);
        }

        /// <summary>
        /// The overloads that take an index array or several indices pass them through unchanged.
        /// Their count must equal Rank, which is 1 here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public CodeNamespace GetValue(Int32Array indices)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public CodeNamespace GetValue(Int64Array indices)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public CodeNamespace GetValue(int index1, int index2)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public CodeNamespace GetValue(long index1, long index2)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public CodeNamespace GetValue(int index1, int index2, int index3)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public CodeNamespace GetValue(long index1, long index2, long index3)
        {
            return (CodeNamespace)(System.CodeDom.CodeNamespace)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches each element with Equals and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(CodeNamespace value)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeNamespace)value);
        }

        /// <summary>
        /// Searches from startIndex to the end. A startIndex equal to Length is accepted and gives
        /// -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(CodeNamespace value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeNamespace)value, startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(CodeNamespace value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeNamespace)value, startIndex, count);
        }

        /// <summary>
        /// An array of reference types has no element constructor to run, so the elements are left
        /// as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(CodeNamespace value)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeNamespace)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(CodeNamespace value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeNamespace)value, startIndex);
        }

        /// <summary>
        /// count runs backward from startIndex: startIndex 5 with count 3 checks positions 5, 4 and
        /// 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(CodeNamespace value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeNamespace)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the range: [a,b,c,d] with index 1 and length 2 becomes [a,c,b,d].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// value comes before the index, as in System.Array.SetValue. The value is cast to
        /// System.CodeDom.CodeNamespace before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(CodeNamespace value, int index)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(CodeNamespace value, long index)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(CodeNamespace value, Int32Array indices)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(CodeNamespace value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(CodeNamespace value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(CodeNamespace value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(CodeNamespace value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(CodeNamespace value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.CodeNamespace)value, index1, index2, index3);
        }

        /// <summary>
        /// Without a comparer, System.Array uses the default comparer, which needs elements that
        /// implement IComparable. The sort is not stable, so equal elements may change places.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// The keys/items overloads sort keys and move items in step with them. They act only on
        /// the two arrays passed in, not on the held array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only index..index+length-1; elements outside that range keep their places.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the held array's type instead. GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the held array itself. After Resize changes the length, a reference obtained
        /// here still points to the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize allocates a new array when the length changes and copies the overlapping
        /// elements. Resizing [a,b] to 4 gives [a,b,null,null], and to 1 gives [a]. A negative size
        /// throws ArgumentOutOfRangeException, and a null _array becomes a new array of newSize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Array.AsReadOnly gives a read-only view over the array held now. Later element writes
        /// show through it, but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each predicate overload unwraps match for every element and casts it to Predicate of
        /// System.CodeDom.CodeNamespace; the cast throws InvalidCastException if match holds
        /// another delegate type. On an empty array the lambda never runs, so Exists returns false
        /// without touching match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the first match. When nothing matches, System.Array.Find gives null, which is
        /// converted to CodeNamespace on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public CodeNamespace Find(GenericPredicate match)
        {
            return System.Array.Find(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// System.Array.FindAll returns a new array, empty when nothing matches. The implicit
        /// operator above wraps it, so the result is never a null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public CodeNamespaceArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Returns the index of the first match, or -1 if there is none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Checks count elements forward from startIndex: startIndex 2 with count 3 checks
        /// positions 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public CodeNamespace FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Searches from the end and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// count runs backward from startIndex, as in LastIndexOf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// The action is unwrapped and cast to Action of System.CodeDom.CodeNamespace once per
        /// element, in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }
        /// <summary>
        /// On an empty array this returns true, because no element fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.CodeDom.CodeNamespace>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        #endregion
    }
}
