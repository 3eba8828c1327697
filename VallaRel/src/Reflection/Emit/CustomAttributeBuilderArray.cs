/*
 * Wraps a one-dimensional CustomAttributeBuilder array in a class whose members carry fixed
 * DispIds, so late-bound callers can reach array operations that are otherwise static System.Array
 * methods. Every member forwards to the single backing field _array. The array-taking constructors
 * and implicit conversions store the reference they receive, so a wrapper and the raw array it
 * came from see the same elements. Conversions map null to null in both directions, and ClrObject
 * inputs are unwrapped into the backing array first. Predicate and action arguments arrive wrapped
 * and are unwrapped into typed delegates inside per-element lambdas, and Resize swaps in a freshly
 * allocated array.
 */
using System;
using System.Reflection.Emit;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
using VallaRel.Threading;

namespace VallaRel.Reflection.Emit
{
    public class CustomAttributeBuilderArray : IClrObject
    {
        /// <summary>
        /// Backing store for every member. Its declared type is single-dimensional, so Rank is 1
        /// and dimension-taking calls accept only dimension 0. A null passed to the array
        /// constructors leaves it null, and members that dereference it then throw.
        /// </summary>
        private System.Reflection.Emit.CustomAttributeBuilder[] _array;

        /// <summary>
        /// Casts rather than copies. A System.Array whose runtime type is not a
        /// CustomAttributeBuilder array fails with InvalidCastException, while null passes the cast
        /// and leaves _array null.
        /// </summary>
        public CustomAttributeBuilderArray(System.Array array)
        {
            _array = (System.Reflection.Emit.CustomAttributeBuilder[])array;
        }

        /// <summary>
        /// Stores the caller's array reference, so later writes through either side are visible to
        /// both.
        /// </summary>
        public CustomAttributeBuilderArray(System.Reflection.Emit.CustomAttributeBuilder[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity elements, each starting as null. Capacity 0 gives an empty array, and
        /// a negative value throws OverflowException.
        /// </summary>
        public CustomAttributeBuilderArray(int Capacity)
        {
            _array = new System.Reflection.Emit.CustomAttributeBuilder[Capacity];
        }

            /// <summary>
            /// Resolves the wrapped object in one of three ways. Another
            /// CustomAttributeBuilderArray donates its backing array, which is then shared so both
            /// wrappers see the same elements. A wrapped array is unwrapped through ClrUtils and
            /// cast. Any other single object is placed in a new one-element array.
            /// </summary>
            public CustomAttributeBuilderArray(ClrObject array)
        {
            if ((array.Unwrap() is CustomAttributeBuilderArray))
            {
                _array = (array.Unwrap() as CustomAttributeBuilderArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    _array = (System.Reflection.Emit.CustomAttributeBuilder[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    // A non-array value must itself be a CustomAttributeBuilder, or this cast
                    // throws InvalidCastException; the resulting array has Length 1.
                    _array = new System.Reflection.Emit.CustomAttributeBuilder[] { (System.Reflection.Emit.CustomAttributeBuilder)(array).Unwrap() };
                }
            }
        }

        ~CustomAttributeBuilderArray()
        {
            _array = null;
        }


        #region Implicit Conversions
        /// <summary>
        /// Implicit creation operator.
        /// </summary>
        public static implicit operator CustomAttributeBuilderArray(System.Reflection.Emit.CustomAttributeBuilder[] array)
        {
            // Null stays null, so a null array converts to a null wrapper rather than to a wrapper
            // around null.
            if (array == null)
            {
                return null;
            }
            return new CustomAttributeBuilderArray(array);
        }

        /// <summary>
        /// Implicit creation operator.
        ///  </summary>
        public static implicit operator System.Reflection.Emit.CustomAttributeBuilder[](CustomAttributeBuilderArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Hands back the backing array itself, so the caller can change elements in place
            // through it.
            return array._array;
        }
              #region ClrObject Cast
        public static implicit operator CustomAttributeBuilderArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }
            return new CustomAttributeBuilderArray(array);
        }
        public static implicit operator ClrObject(CustomAttributeBuilderArray array)
        {
            // Compared as references, since the class declares no == operator; a null wrapper maps
            // to a null ClrObject.
            if (array == (CustomAttributeBuilderArray)null)
            {
                return null;
            }
            // The ClrObject wraps this wrapper, not the raw array. When its Unwrap returns this
            // wrapper, the ClrObject constructor above takes its first branch and shares _array.
            return new ClrObject(array);
        }
       #endregion
        #endregion

        #region Class Properties
            /// <summary>
            /// DispIds give each member a fixed dispatch number for late-bound callers, so
            /// renumbering them can change what existing callers invoke.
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
            [System.Runtime.InteropServices.DispId(4)]
            public long LongLength
            {
                get { return _array.Length; }
            }
            [System.Runtime.InteropServices.DispId(5)]
            public int Rank
            {
                // Always 1 for the declared single-dimensional field type.
                get { return _array.Rank; }
            }
            [System.Runtime.InteropServices.DispId(6)]
            public object SyncRoot
            {
                get { return _array.SyncRoot; }
            }
            [System.Runtime.InteropServices.DispId(7)]
            public ClrObject SyncRoot_
            {
                // Same lock object as SyncRoot, handed out in ClrObject form.
                get { return _array.SyncRoot.AsClrObject(); }
            }
        #endregion

        #region Array Index Properties
           /// <summary>
           /// Routes through GetValue and SetValue(value, index), so indexer access and method
           /// access apply the same casts and range checks. An index outside 0 to Length - 1 throws
           /// IndexOutOfRangeException.
           /// </summary>
           [System.Runtime.InteropServices.DispId(8)]
           public CustomAttributeBuilder this[int Index]
        {
        set {SetValue(value, Index);}
        get { return GetValue(Index); }
        }
        #endregion

        #region COM Visible Methods
        /// <summary>
        /// Requires the array to be sorted already by the same ordering. Returns the match index,
        /// or the bitwise complement of the insertion point when absent; for example, searching b
        /// in sorted [a, c] returns ~1, which is -2. Without a comparer the elements must implement
        /// IComparable, or the framework throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(CustomAttributeBuilder value)
        {
            return System.Array.BinarySearch(_array, (System.Reflection.Emit.CustomAttributeBuilder)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, which selects the framework's default ordering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(CustomAttributeBuilder value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Reflection.Emit.CustomAttributeBuilder)value, (comparer == null) ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only index through index + length - 1, which must lie inside the array; for
        /// example, index 2 and length 3 covers elements 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, CustomAttributeBuilder value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Reflection.Emit.CustomAttributeBuilder)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, CustomAttributeBuilder value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Reflection.Emit.CustomAttributeBuilder)value, (comparer == null) ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets the range to null without changing Length; for example, Clear(1, 2) on four
        /// elements nulls elements 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// _array?.Clone() gives null when the backing array is null, so the clone then wraps null
        /// instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CustomAttributeBuilderArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CustomAttributeBuilderArray((System.Reflection.Emit.CustomAttributeBuilder[])_array?.Clone());
        }
        /// <summary>
        /// Either copies every element or, on failure, leaves the destination unchanged, whereas
        /// Copy can stop partway.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements of _array to the start of destinationArray. The
        /// destination element type must accept CustomAttributeBuilder values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Writes all elements into array starting at index, so array needs at least index + Length
        /// slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Each call starts a new enumeration positioned before the first element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection >();
        }
        /// <summary>
        /// dimension must be 0 here; any other value throws IndexOutOfRangeException.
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
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// Returns Length - 1 for dimension 0, so an empty array gives -1 and three elements give
        /// 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// The framework value is read first and then cast to the declared return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public CustomAttributeBuilder GetValue(int index)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue(index));
        }
        [System.Runtime.InteropServices.DispId(31)]
        public CustomAttributeBuilder GetValue(long index)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue(index));
        }
        /// <summary>
        /// The number of indices must equal Rank, which is 1 for this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public CustomAttributeBuilder GetValue(Int32Array indices)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue((int[])indices));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public CustomAttributeBuilder GetValue(Int64Array indices)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue((long[])indices));
        }
        [System.Runtime.InteropServices.DispId(34)]
        public CustomAttributeBuilder GetValue(int index1, int index2)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue(index1, index2));
        }
        [System.Runtime.InteropServices.DispId(35)]
        public CustomAttributeBuilder GetValue(long index1, long index2)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue(index1, index2));
        }
        [System.Runtime.InteropServices.DispId(36)]
        public CustomAttributeBuilder GetValue(int index1, int index2, int index3)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue(index1, index2, index3));
        }
        [System.Runtime.InteropServices.DispId(37)]
        public CustomAttributeBuilder GetValue(long index1, long index2, long index3)
        {
            return (CustomAttributeBuilder)((System.Reflection.Emit.CustomAttributeBuilder)_array.GetValue(index1, index2, index3));
        }
        /// <summary>
        /// Returns the first index whose element equals value, or -1 when none does or the array is
        /// empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(CustomAttributeBuilder value)
        {
            return System.Array.IndexOf(_array, (System.Reflection.Emit.CustomAttributeBuilder)value);
        }
        /// <summary>
        /// Searches from startIndex to the end. startIndex may equal Length, which searches nothing
        /// and returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(CustomAttributeBuilder value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Reflection.Emit.CustomAttributeBuilder)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(CustomAttributeBuilder value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Reflection.Emit.CustomAttributeBuilder)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
            /// <summary>
            /// Searches backward from the last element and returns -1 when value is absent.
            /// </summary>
            [System.Runtime.InteropServices.DispId(42)]
            public int LastIndexOf(CustomAttributeBuilder value)
        {
            return System.Array.LastIndexOf(_array, (System.Reflection.Emit.CustomAttributeBuilder)value);
        }
            /// <summary>
            /// Searches backward from startIndex to 0; for example, startIndex 3 checks elements 3,
            /// 2, 1 and 0.
            /// </summary>
            [System.Runtime.InteropServices.DispId(43)]
            public int LastIndexOf(CustomAttributeBuilder value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Reflection.Emit.CustomAttributeBuilder)value, startIndex);
        }
            /// <summary>
            /// Checks count elements ending at startIndex; for example, startIndex 4 and count 2
            /// checks elements 4 and 3.
            /// </summary>
            [System.Runtime.InteropServices.DispId(44)]
            public int LastIndexOf(CustomAttributeBuilder value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Reflection.Emit.CustomAttributeBuilder)value, startIndex, count);
        }
            [System.Runtime.InteropServices.DispId(45)]
            public void Reverse()
        {
            System.Array.Reverse(_array);
        }
            /// <summary>
            /// Reverses only the given range in place; for example, [a, b, c, d] with index 1 and
            /// length 2 becomes [a, c, b, d].
            /// </summary>
            [System.Runtime.InteropServices.DispId(46)]
            public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
  
            /// <summary>
            /// Writes into the backing array, so holders of the raw array from the implicit
            /// conversion or Unwrap see the change.
            /// </summary>
            [System.Runtime.InteropServices.DispId(47)]
            public void SetValue(CustomAttributeBuilder value, int index)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, index);
        }
            [System.Runtime.InteropServices.DispId(48)]
            public void SetValue(CustomAttributeBuilder value, long index)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, index);
        }
            [System.Runtime.InteropServices.DispId(49)]
            public void SetValue(CustomAttributeBuilder value, Int32Array indices)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, (int[])indices);
        }
            [System.Runtime.InteropServices.DispId(50)]
            public void SetValue(CustomAttributeBuilder value, Int64Array indices)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, (long[])indices);
        }
            [System.Runtime.InteropServices.DispId(51)]
            public void SetValue(CustomAttributeBuilder value, int index1, int index2)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, index1, index2);
        }
            [System.Runtime.InteropServices.DispId(52)]
            public void SetValue(CustomAttributeBuilder value, long index1, long index2)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, index1, index2);
        }
            [System.Runtime.InteropServices.DispId(53)]
            public void SetValue(CustomAttributeBuilder value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, index1, index2, index3);
        }
            [System.Runtime.InteropServices.DispId(54)]
            public void SetValue(CustomAttributeBuilder value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Reflection.Emit.CustomAttributeBuilder)value, index1, index2, index3);
        }
            /// <summary>
            /// Sorts in place with the framework's unstable sort, so equal elements may change
            /// relative order. Without a comparer the elements must implement IComparable.
            /// </summary>
            [System.Runtime.InteropServices.DispId(55)]
            public void Sort()
        {
            System.Array.Sort(_array);
        }
            [System.Runtime.InteropServices.DispId(56)]
            public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
            [System.Runtime.InteropServices.DispId(57)]
            public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject);
        }
            [System.Runtime.InteropServices.DispId(58)]
            public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
        }
            /// <summary>
            /// Sorts only index through index + length - 1 and leaves the rest untouched.
            /// </summary>
            [System.Runtime.InteropServices.DispId(59)]
            public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
            [System.Runtime.InteropServices.DispId(60)]
            public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
            [System.Runtime.InteropServices.DispId(61)]
            public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject);
        }
            [System.Runtime.InteropServices.DispId(62)]
            public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
            }
        /// <summary>
        /// Describes the backing array's runtime type, while GetWrappedType describes this
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        #endregion
        #region Wrapped Assist Methods
        /// <summary>
        /// Returns the live backing array, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return _array;
        }
        #endregion
        #region Custom Methods & Array Methods
            /// <summary>
            /// Array.Resize allocates a new array, copies the first min(old, new) elements and
            /// assigns the result to _array through ref. For example, 3 elements resized to 5 keep
            /// elements 0 to 2 and gain two nulls, while resizing to 1 keeps only element 0. Raw
            /// arrays handed out earlier, and wrappers sharing the old array, are not resized. A
            /// negative size throws ArgumentOutOfRangeException.
            /// </summary>
            [System.Runtime.InteropServices.DispId(68)]
            public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// The read-only collection views the current backing array, so later element writes show
        /// through it, but after Resize it still views the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();   
        }
        /// <summary>
        /// The lambda unwraps match and casts it to a typed predicate for each element it tests. On
        /// an empty array the lambda never runs, so Exists returns false without checking the
        /// delegate's type. A delegate of another type throws InvalidCastException on the first
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Returns the first matching element, or null when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public CustomAttributeBuilder Find(GenericPredicate match)
        {
            return (CustomAttributeBuilder)System.Array.Find(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Array.FindAll builds a new array of the matches, which the implicit array conversion
        /// then wraps. No match gives a wrapper around an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public CustomAttributeBuilderArray FindAll(GenericPredicate match)
        {
            return (CustomAttributeBuilderArray)System.Array.FindAll(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)(match.UnwrapObject()))(a); });
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Tests count elements starting at startIndex; for example, startIndex 2 and count 3 tests
        /// elements 2, 3 and 4. Returns -1 when none match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        [System.Runtime.InteropServices.DispId(77)]
        public CustomAttributeBuilder FindLast(GenericPredicate match)
        {
            return (CustomAttributeBuilder)System.Array.FindLast(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches backward from startIndex to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Invokes the action on every element in index order; the action is unwrapped and cast
        /// again for each element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a) => { ((Action<System.Reflection.Emit.CustomAttributeBuilder>)action.UnwrapObject())(a); });
            return;
        }
        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => { return ((Predicate<System.Reflection.Emit.CustomAttributeBuilder>)match.UnwrapObject())(a); });
        }
        #endregion
    }
}
