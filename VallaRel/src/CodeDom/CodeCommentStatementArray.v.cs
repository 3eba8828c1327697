/*
 * Exposes a System.CodeDom.CodeCommentStatement array to late-bound callers through members tagged
 * with fixed DispId numbers. Most members pass straight to the single _array field and to
 * System.Array methods. On the way in they cast CodeCommentStatement, IComparer, predicate and
 * action arguments to their CLR counterparts, and on the way out they cast or wrap results.
 * Instances come from the constructors or from implicit conversions from a raw array, a
 * System.Array or a ClrObject. Converting back yields the same array instance, so both sides see
 * each other's writes until Resize swaps in a new array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    /// <summary>
    /// Unwrap, AsClrObject, AsArray and the implicit conversions below all hand out the single
    /// array held in _array, not a copy of it.
    /// </summary>
    public class CodeCommentStatementArray : IClrObject
    {
        /// <summary>
        /// This is the only state. It is a single-dimensional array whose reference may be shared
        /// with callers and with other wrappers built from the same array, and only Resize replaces
        /// it.
        /// </summary>
        private global::System.CodeDom.CodeCommentStatement[] _array;

        /// <summary>
        /// Casts rather than copies, so the wrapper shares the caller's array. A System.Array with
        /// an incompatible element type throws InvalidCastException here, while null gives a
        /// wrapper whose array is null.
        /// </summary>
        public CodeCommentStatementArray(global::System.Array array)
        {
            _array = (global::System.CodeDom.CodeCommentStatement[])array;
        }

        /// <summary>
        /// Keeps the reference exactly as given, so later writes through the caller's array show in
        /// this wrapper.
        /// </summary>
        public CodeCommentStatementArray(global::System.CodeDom.CodeCommentStatement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, all null. Zero gives an empty array, and a negative value
        /// throws OverflowException.
        /// </summary>
        public CodeCommentStatementArray(int Capacity)
        {
            _array = new global::System.CodeDom.CodeCommentStatement[Capacity];
        }

        public CodeCommentStatementArray(ClrObject array)
            : base()
        {
            // A ClrObject that already holds a wrapper makes this wrapper share that wrapper's
            // array, so both see the same elements until one of them calls Resize.
            if (array.Unwrap() is CodeCommentStatementArray)
            {
                _array = (array.Unwrap() as CodeCommentStatementArray)._array;
            }
            else
            {
                // An array payload is unwrapped and cast. Any other payload is treated as one
                // statement, so a single CodeCommentStatement becomes an array with Length 1, and
                // a payload of another type throws InvalidCastException.
                if (array.IsArray == true)
                    _array = (global::System.CodeDom.CodeCommentStatement[])ClrUtils.UnWrapArray(array);
                else
                    _array = new global::System.CodeDom.CodeCommentStatement[] { (global::System.CodeDom.CodeCommentStatement)array.Unwrap() };
            }
        }

        ~CodeCommentStatementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null instead of to a wrapper around null, and a non-null array is wrapped
        /// without copying.
        /// </summary>
        public static implicit operator CodeCommentStatementArray(global::System.CodeDom.CodeCommentStatement[] array)
        {
            if (array == null) return null;
            else return new CodeCommentStatementArray(array);
        }

        /// <summary>
        /// Hands back the wrapped array itself, so writes through the result change this wrapper's
        /// elements too.
        /// </summary>
        public static implicit operator global::System.CodeDom.CodeCommentStatement[](CodeCommentStatementArray array)
        {
            if (array == null) return null;
            else return array._array;
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the ClrObject constructor chooses between sharing
        /// another wrapper's array, unwrapping an array and wrapping a single element.
        /// </summary>
        public static implicit operator CodeCommentStatementArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            else return new CodeCommentStatementArray(array);
        }

        /// <summary>
        /// Boxes the wrapper itself, not the inner array, so a later conversion back through the
        /// ClrObject constructor finds the wrapper and shares its array.
        /// </summary>
        public static implicit operator ClrObject(CodeCommentStatementArray array)
        {
            if (array == null) return null;
            else return new ClrObject((object)array);
        }

        #region javascript properties implemented

        /// <summary>
        /// This is true for any CLR array: elements can be replaced, but the length changes only
        /// when Resize swaps in a new array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        /// <summary>
        /// An empty array gives 0, and GetUpperBound(0) is then -1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length { get { return _array.Length; } }

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength { get { return _array.LongLength; } }

        /// <summary>
        /// This is 1 here, since the field's type is a single-dimensional array. The index counts
        /// passed to the array-of-indices GetValue and SetValue overloads must match it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank { get { return _array.Rank; } }

        /// <summary>
        /// A CLR array returns itself as SyncRoot, so locking on this value locks the same object
        /// as the raw array obtained through the implicit conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// This is the same object as SyncRoot, wrapped for callers that expect a ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Both accessors route through the int overloads of GetValue and SetValue, so an index
        /// outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public CodeCommentStatement this[int Index]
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

        #region javascript methods implemented

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(CodeCommentStatement value)
        {
            // The array must already be sorted in the default ordering. The result is the matching
            // index or, when the value is absent, the bitwise complement of the insertion point;
            // for example, -2 (that is, ~1) when the value would sit between elements 0 and 1.
            // Without a comparer the elements must implement IComparable, or the search throws
            // InvalidOperationException once it compares two of them.
            return global::System.Array.BinarySearch<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(CodeCommentStatement value, IComparer comparer)
        {
            // A null comparer falls back to the default ordering. Otherwise the comparer's
            // AsObject is what the framework calls, and the array must have been sorted with that
            // same comparer.
            return global::System.Array.BinarySearch(_array, (global::System.CodeDom.CodeCommentStatement)value, (comparer == null) ? null : comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, CodeCommentStatement value)
        {
            // Searches only elements index to index + length - 1, but a returned index or
            // complement still counts from the start of the whole array, not from index.
            return global::System.Array.BinarySearch<global::System.CodeDom.CodeCommentStatement>(_array, index, length, (global::System.CodeDom.CodeCommentStatement)value);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, CodeCommentStatement value, IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.CodeDom.CodeCommentStatement)value, (comparer == null) ? null : comparer.AsObject);
        }


        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            // Sets length elements from index onward to null without shrinking the array; for
            // example, Clear(1, 2) on four elements nulls positions 1 and 2. A range running past
            // the end throws.
            global::System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A wrapper around a null array clones to a wrapper around null, because the
        /// null-conditional call skips Clone instead of throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public CodeCommentStatementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CodeCommentStatementArray((global::System.CodeDom.CodeCommentStatement[])_array?.Clone());
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left as it was.
            // The destination element type must be CodeCommentStatement or a base of it, or the
            // call throws ArrayTypeMismatchException.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray, so both arrays
            // need at least length slots.
            global::System.Array.Copy(_array, destinationArray, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            global::System.Array.Copy(_array, destinationArray, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Source and destination ranges may overlap when destinationArray is this same array;
            // Array.Copy then acts as if the source range were saved aside before writing.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            // index is a position in the destination, which needs room for all Length elements
            // after it. For example, three elements fit into a five-slot array only at index 0 to
            // 2.
            _array.CopyTo(array, index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public IEnumerator AsIEnumerator()
        {
            // Passes the array's own enumerator to ClrUtils.Wrap; a CLR array enumerator reads
            // elements as it goes.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            // Passes the array itself to ClrUtils.Wrap, not a copy, and AsIList and AsICollection
            // below do the same.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            // dimension must be 0 for this one-dimensional array, where the result equals Length;
            // any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            // This is 0 for dimension 0, since arrays of this type created in C# start at index
            // zero.
            return _array.GetLowerBound(dimension);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            // This equals Length - 1, so five elements give 4 and an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public CodeCommentStatement GetValue(int index)
        {
            // Reads through Array.GetValue and casts twice: first to the CLR statement type, then
            // to the CodeCommentStatement type used in this class's signatures.
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue(index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public CodeCommentStatement GetValue(long index)
        {
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue(index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public CodeCommentStatement GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank, so only a one-element Int32Array fits the
            // wrapped array; other counts make Array.GetValue throw ArgumentException.
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue((global::System.Int32[])indices);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public CodeCommentStatement GetValue(Int64Array indices)
        {
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue((global::System.Int64[])indices);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public CodeCommentStatement GetValue(int index1, int index2)
        {
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue(index1, index2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public CodeCommentStatement GetValue(long index1, long index2)
        {
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue(index1, index2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public CodeCommentStatement GetValue(int index1, int index2, int index3)
        {
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue(index1, index2, index3);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public CodeCommentStatement GetValue(long index1, long index2, long index3)
        {
            return (CodeCommentStatement)(global::System.CodeDom.CodeCommentStatement)_array.GetValue(index1, index2, index3);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(CodeCommentStatement value)
        {
            // Uses the element type's default equality and returns the first matching index, or -1
            // when nothing matches or the array is empty.
            return global::System.Array.IndexOf<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(CodeCommentStatement value, int startIndex)
        {
            // Scans from startIndex to the end. startIndex may equal Length, which finds nothing
            // and returns -1.
            return global::System.Array.IndexOf<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value, startIndex);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(CodeCommentStatement value, int startIndex, int count)
        {
            // Scans count elements from startIndex; a range ending past Length throws
            // ArgumentOutOfRangeException.
            return global::System.Array.IndexOf<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value, startIndex, count);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            // For arrays of a class type, Array.Initialize leaves every element as it is; it does
            // not reset slots to null.
            _array.Initialize();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(CodeCommentStatement value)
        {
            // Scans from the end, so when there are duplicates it gives the highest matching
            // index; it returns -1 when the value is absent.
            return global::System.Array.LastIndexOf<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(CodeCommentStatement value, int startIndex)
        {
            // Searches backward from startIndex down to 0; for example, startIndex 4 checks
            // positions 4, 3, 2, 1 and 0 in that order.
            return global::System.Array.LastIndexOf<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value, startIndex);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(CodeCommentStatement value, int startIndex, int count)
        {
            // The count elements end at startIndex and run backward, so (value, 5, 3) checks
            // positions 5, 4 and 3 only.
            return global::System.Array.LastIndexOf<global::System.CodeDom.CodeCommentStatement>(_array, (global::System.CodeDom.CodeCommentStatement)value, startIndex, count);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the stated slice; for example, Reverse(1, 2) on a, b, c, d gives a, c,
            // b, d.
            global::System.Array.Reverse(_array, index, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(CodeCommentStatement value, int index)
        {
            // Array.SetValue takes the value first and the index second, and the indexer's setter
            // passes its arguments in this same order.
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(CodeCommentStatement value, long index)
        {
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(CodeCommentStatement value, Int32Array indices)
        {
            // As with GetValue, the number of indices must equal Rank, which is 1 here.
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, (global::System.Int32[])indices);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(CodeCommentStatement value, Int64Array indices)
        {
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, (global::System.Int64[])indices);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(CodeCommentStatement value, int index1, int index2)
        {
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, index1, index2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(CodeCommentStatement value, long index1, long index2)
        {
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, index1, index2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(CodeCommentStatement value, int index1, int index2, int index3)
        {
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, index1, index2, index3);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(CodeCommentStatement value, long index1, long index2, long index3)
        {
            _array.SetValue((global::System.CodeDom.CodeCommentStatement)value, index1, index2, index3);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            // Without a comparer the elements must implement IComparable, or sorting throws
            // InvalidOperationException once two elements are compared. The sort is not stable, so
            // equal elements may change their relative order.
            global::System.Array.Sort<global::System.CodeDom.CodeCommentStatement>(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            global::System.Array.Sort(keys, items);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the default ordering, which has the same IComparable
            // requirement as Sort().
            global::System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, (comparer == null) ? null : comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            // Sorts only elements index to index + length - 1 and leaves the others where they
            // are.
            global::System.Array.Sort<global::System.CodeDom.CodeCommentStatement>(_array, index, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort(keys, items, index, length);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped array, not of this wrapper.
            return _array.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            // Returns the array itself, so a caller holding it sees this wrapper's writes until
            // Resize replaces the field.
            return _array;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return (Array)_array;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Array.Resize builds a new array, copies the kept elements into it and stores it in
            // _array through ref. Growing from 3 to 5 adds two null slots, shrinking drops the
            // tail, and a negative size throws ArgumentOutOfRangeException. Raw arrays taken
            // earlier, and other wrappers that shared the old array, keep the old one and no
            // longer see this wrapper's changes.
            global::System.Array.Resize<global::System.CodeDom.CodeCommentStatement>(ref _array, newSize);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which yields this wrapper's own runtime type
            // rather than the array's type.
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The collection from Array.AsReadOnly reads the live array rather than a copy, so
            // later writes made here show through it.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly<global::System.CodeDom.CodeCommentStatement>(_array));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast inside the lambda, once for each element
            // visited. On an empty array it is never touched and Exists returns false; the search
            // stops at the first match.
            return global::System.Array.Exists(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        public CodeCommentStatement Find(GenericPredicate match)
        {
            // Array.Find yields null when no element matches, before the cast to the
            // CodeCommentStatement type in this signature.
            return (CodeCommentStatement)global::System.Array.Find(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        public CodeCommentStatementArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array, empty when nothing matches, and the implicit
            // conversion wraps that array; the elements themselves are shared with this array.
            return (CodeCommentStatementArray)global::System.Array.FindAll(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns the first matching index, or -1 when nothing matches or the array is empty.
            return global::System.Array.FindIndex(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end; as in the other predicate members, match is
            // unwrapped on each element visited.
            return global::System.Array.FindIndex(_array, startIndex, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Checks positions startIndex through startIndex + count - 1 only.
            return global::System.Array.FindIndex(_array, startIndex, count, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        public CodeCommentStatement FindLast(GenericPredicate match)
        {
            return (CodeCommentStatement)global::System.Array.FindLast(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // Searches from the last element backward and gives the highest matching index, or -1.
            return global::System.Array.FindLastIndex(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return global::System.Array.FindLastIndex(_array, startIndex, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Checks count positions ending at startIndex, so (5, 3, match) tests positions 5, 4
            // and 3.
            return global::System.Array.FindLastIndex(_array, startIndex, count, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action on each element in index order and unwraps and casts it on each
            // call, so an empty array never touches it.
            global::System.Array.ForEach(_array, (a) => { ((global::System.Action<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Stops at the first element the predicate rejects and returns false; an empty array
            // returns true without ever calling match.
            return global::System.Array.TrueForAll(_array, (a) => ((global::System.Predicate<global::System.CodeDom.CodeCommentStatement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion

    }
}
