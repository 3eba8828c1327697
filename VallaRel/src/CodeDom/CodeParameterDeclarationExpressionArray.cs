/*
 * Exposes a one-dimensional array of System.CodeDom parameter declarations to dispatch-based
 * callers. Each member forwards to System.Array or to the array's own instance members, and a
 * DispId fixes its dispatch slot. All state sits in one array field, filled by a constructor or an
 * implicit conversion, so wrappers built from the same array, the views from the As... members and
 * Unwrap's result all see the same element writes. Elements cross between the CodeDom type and the
 * same-named element type by cast, and comparers, predicates and actions are unwrapped before
 * System.Array receives them. Resize replaces the field, which detaches it from anything handed
 * out earlier.
 */
namespace VallaRel.CodeDom
{
    /// <summary>
    /// Wraps a one-dimensional array of CodeDom parameter declarations; the length is fixed except
    /// through Resize, which replaces the underlying array.
    /// </summary>
    public class CodeParameterDeclarationExpressionArray : IClrObject
    {
        /// <summary>
        /// This field is the only state. Every member reads it, and outside the constructors and
        /// finalizer only Resize assigns it, so enumerators, views and Unwrap results handed out
        /// earlier keep pointing at whichever array was current then.
        /// </summary>
        private global::System.CodeDom.CodeParameterDeclarationExpression[] _array;
        
        /// <summary>
        /// The cast throws if the array's element type is anything other than the CodeDom parameter
        /// declaration type.
        /// </summary>
        public CodeParameterDeclarationExpressionArray(System.Array array)
        {
            // A null argument passes this cast and leaves the field null, so later members that
            // dereference it throw NullReferenceException.
            _array = ((global::System.CodeDom.CodeParameterDeclarationExpression[])(array));
        }
        
        /// <summary>
        /// Keeps the caller's array by reference, so writes through this wrapper appear in that
        /// array.
        /// </summary>
        public CodeParameterDeclarationExpressionArray(global::System.CodeDom.CodeParameterDeclarationExpression[] array)
        {
            _array = array;
        }
        
        /// <summary>
        /// Every slot starts null. A negative Capacity makes the allocation throw
        /// OverflowException. Zero gives an empty array, on which searches return -1 and
        /// GetUpperBound(0) returns -1.
        /// </summary>
        public CodeParameterDeclarationExpressionArray(int Capacity)
        {
            _array = new global::System.CodeDom.CodeParameterDeclarationExpression[Capacity];
        }
        
        /// <summary>
        /// Accepts three shapes: another array wrapper, whose storage is then shared; an array
        /// value, which is unwrapped; or a single declaration, which becomes a one-element array.
        /// </summary>
        public CodeParameterDeclarationExpressionArray(ClrObject array)
        {
            // The wrapper case is tested first so that a wrapped wrapper shares its array, as
            // described above, instead of going down the array path below.
            if ((array.Unwrap() is CodeParameterDeclarationExpressionArray))
            {
                // Unwrap is called a second time for the cast. From here on both wrappers hold the
                // same array, so element writes through either show in both until one of them is
                // resized.
                _array = (array.Unwrap() as CodeParameterDeclarationExpressionArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    // Whatever UnWrapArray returns must be a CodeDom parameter-declaration array,
                    // or this cast throws InvalidCastException.
                    _array = ((global::System.CodeDom.CodeParameterDeclarationExpression[])(global::VallaRel.Common.ClrUtils.UnWrapArray(((object)(array)))));
                }
                else
                {
                    // Any other value is stored as the single element. If it is not a CodeDom
                    // parameter declaration the cast throws. If Unwrap returns null, the cast lets
                    // it through and the result is a one-element array holding null.
                    _array = new global::System.CodeDom.CodeParameterDeclarationExpression[] {
                            ((global::System.CodeDom.CodeParameterDeclarationExpression)(array.Unwrap()))};
                }
            }
        }
        
        /// <summary>
        /// Only drops the reference; there is nothing unmanaged to release.
        /// </summary>
        ~CodeParameterDeclarationExpressionArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Any other array is shared, not
        /// copied, so the wrapper stays live over the caller's array; FindAll relies on this
        /// conversion for its result.
        /// </summary>
        public static implicit operator CodeParameterDeclarationExpressionArray(global::System.CodeDom.CodeParameterDeclarationExpression[] array)
        {
            if ((array == null))
            {
                return null;
            }
            return new CodeParameterDeclarationExpressionArray(array);
        }
        
        /// <summary>
        /// Hands back the live inner array, not a copy, so writes through the result change this
        /// wrapper's contents. After a Resize it returns the new array.
        /// </summary>
        public static implicit operator global::System.CodeDom.CodeParameterDeclarationExpression[](CodeParameterDeclarationExpressionArray array)
        {
            if ((array == null))
            {
                return null;
            }
            return array._array;
        }
        
        /// <summary>
        /// Null maps to null, mirroring the other conversions.
        /// </summary>
        public static implicit operator CodeParameterDeclarationExpressionArray(global::VallaRel.ClrObject array)
        {
            if ((array == null))
            {
                return null;
            }
            // Goes through the three-way constructor, so a ClrObject that holds a wrapper yields a
            // second wrapper sharing the same storage.
            return new CodeParameterDeclarationExpressionArray(array);
        }
        
        /// <summary>
        /// Unlike AsClrObject, this wraps the wrapper itself rather than the inner array.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(CodeParameterDeclarationExpressionArray array)
        {
            if ((array == null))
            {
                return null;
            }
            // A new ClrObject is created on each conversion, so converting the same wrapper twice
            // gives two distinct ClrObject instances around it.
            return new global::VallaRel.ClrObject(((object)(array)));
        }
        
        /// <summary>
        /// This is true for every .NET array, so collection views cannot grow or shrink it; only
        /// Resize changes the length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        
        /// <summary>
        /// Arrays report false here, so element writes are allowed. AsReadOnly is the member that
        /// returns a view rejecting them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        
        /// <summary>
        /// Arrays report false. Nothing in this wrapper takes a lock, so callers who share it
        /// across threads must lock SyncRoot themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        
        /// <summary>
        /// Counts slots, not non-null elements: a wrapper made with Capacity 4 reports 4 even while
        /// every slot is null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        
        /// <summary>
        /// Taken from the int Length and widened to long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        
        /// <summary>
        /// A C# single-dimension array has rank 1, which is why only dimension 0 is valid for
        /// GetLength, GetLowerBound and GetUpperBound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        
        /// <summary>
        /// For an array this is the array itself. Locking on it therefore coordinates with other
        /// code that locks the same array, but after Resize the lock object is a different array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        
        /// <summary>
        /// The same object as SyncRoot, returned as a ClrObject for callers that take wrapped
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        
        /// <summary>
        /// Indexing routes through GetValue and SetValue, so the same bounds checks and conversions
        /// apply.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public CodeParameterDeclarationExpression this[int Index]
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
        /// The array must already be sorted in the same order as the comparison used, or the result
        /// is undefined. On a miss the result is negative, the bitwise complement of the insertion
        /// point; for example, ~2 means the value would go at index 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(CodeParameterDeclarationExpression value)
        {
            // Without a comparer, elements are compared through IComparable, which the CodeDom
            // type lacks (see Sort), so any search that must compare an element throws. An empty
            // array returns ~0, that is -1, without comparing.
            return global::System.Array.BinarySearch(_array, (global::System.CodeDom.CodeParameterDeclarationExpression)(value));
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(CodeParameterDeclarationExpression value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed through as null so that the default comparison is used.
            return global::System.Array.BinarySearch(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), ((comparer == null) ? null : comparer.AsObject));
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, CodeParameterDeclarationExpression value)
        {
            // Only slots index through index+length-1 are searched; index 2 and length 3 mean
            // slots 2, 3 and 4. A miss is complemented relative to the whole array: a value that
            // belongs between slots 3 and 4 gives ~4, that is -5.
            return global::System.Array.BinarySearch(_array, index, length, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, CodeParameterDeclarationExpression value, VallaRel.Collections.IComparer comparer)
        {
            // Same range rule as the three-argument overload; a null comparer again selects the
            // default comparison.
            return global::System.Array.BinarySearch(_array, index, length, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), ((comparer == null) ? null : comparer.AsObject));
        }
        
        /// <summary>
        /// Sets the range to null; the length stays unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            global::System.Array.Clear(_array, index, length);
        }
        
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CodeParameterDeclarationExpressionArray Clone()
        {
            // Going through the array-typed constructor keeps the copy wrapped. If the field is
            // null, the null-conditional yields null and the clone wraps null too.
            return new CodeParameterDeclarationExpressionArray((global::System.CodeDom.CodeParameterDeclarationExpression[])_array?.Clone());
        }
        
        /// <summary>
        /// Either every element is copied or, on failure, the destination is left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The destination's element type must be this CodeDom type or one of its base types. A
            // destination that would need a downcast or boxing throws ArrayTypeMismatchException
            // before any element moves.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, ((global::System.Array)(destinationArray)), destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays; the length must fit both.
            global::System.Array.Copy(_array, ((global::System.Array)(destinationArray)), length);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // Copies from index 0 of both arrays. The long length must still fit in int range, or
            // Array.Copy throws ArgumentOutOfRangeException.
            global::System.Array.Copy(_array, ((global::System.Array)(destinationArray)), length);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies length elements from sourceIndex into the destination at destinationIndex.
            // With sourceIndex 1, destinationIndex 0 and length 2, slots 1 and 2 land in
            // destination slots 0 and 1. If the destination is this same array, overlapping ranges
            // are copied as if through a temporary buffer.
            global::System.Array.Copy(_array, sourceIndex, ((global::System.Array)(destinationArray)), destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Each long argument must lie within int range, or Array.Copy throws
            // ArgumentOutOfRangeException.
            global::System.Array.Copy(_array, sourceIndex, ((global::System.Array)(destinationArray)), destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes the whole array into the destination starting at index, so a 3-slot array
            // copied at index 2 needs a destination with at least 5 slots.
            _array.CopyTo(((global::System.Array)(array)), index);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // The long index must lie within int range; otherwise this behaves like the int
            // overload.
            _array.CopyTo(((global::System.Array)(array)), index);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array that is current at this call. It sees later element
            // writes, but after a Resize it keeps walking the old array.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        
        /// <summary>
        /// The wrappers returned from here on view the same inner array and do not copy it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // On an array's IList implementation, indexer writes land in the shared array, while
            // Add, Insert, Remove and RemoveAt throw NotSupportedException because the size is
            // fixed.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IList>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Count on this view equals Length, empty slots included.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid and returns Length; any other dimension throws
            // IndexOutOfRangeException.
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
            // Dimension 0 gives 0, because C# single-dimension arrays are zero-based.
            return _array.GetLowerBound(dimension);
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Dimension 0 gives Length - 1, for example 2 for a 3-slot array and -1 for an empty
            // one.
            return _array.GetUpperBound(dimension);
        }
        
        /// <summary>
        /// The inner element is turned into a wrapper by the implicit conversion, which yields null
        /// for an empty slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public CodeParameterDeclarationExpression GetValue(int index)
        {
            // An index outside 0 to Length-1 makes Array.GetValue throw IndexOutOfRangeException.
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(index)));
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public CodeParameterDeclarationExpression GetValue(long index)
        {
            // Follows the same range rule, and an index beyond int range also throws.
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(index)));
        }
        
        /// <summary>
        /// Multi-index overloads require a matching rank; on this one-dimensional array, any count
        /// other than one throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public CodeParameterDeclarationExpression GetValue(Int32Array indices)
        {
            // The Int32Array is first cast to a plain int array, so an array holding the single
            // index 2 reads slot 2.
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(((int[])(indices)))));
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public CodeParameterDeclarationExpression GetValue(Int64Array indices)
        {
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(((long[])(indices)))));
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public CodeParameterDeclarationExpression GetValue(int index1, int index2)
        {
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(index1, index2)));
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public CodeParameterDeclarationExpression GetValue(long index1, long index2)
        {
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(index1, index2)));
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public CodeParameterDeclarationExpression GetValue(int index1, int index2, int index3)
        {
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(index1, index2, index3)));
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public CodeParameterDeclarationExpression GetValue(long index1, long index2, long index3)
        {
            return ((global::System.CodeDom.CodeParameterDeclarationExpression)(_array.GetValue(index1, index2, index3)));
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(CodeParameterDeclarationExpression value)
        {
            // Returns the first slot whose element equals value under the CodeDom type's Equals,
            // or -1. A null value matches the first empty slot.
            return global::System.Array.IndexOf(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)));
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(CodeParameterDeclarationExpression value, int startIndex)
        {
            // Scans from startIndex to the end; for example, startIndex 2 on a 5-slot array checks
            // slots 2 to 4.
            return global::System.Array.IndexOf(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(CodeParameterDeclarationExpression value, int startIndex, int count)
        {
            // Checks count slots from startIndex: startIndex 1 and count 2 look at slots 1 and 2
            // only.
            return global::System.Array.IndexOf(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), startIndex, count);
        }
        
        /// <summary>
        /// For reference-type elements this does nothing, so the slots are not reset.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(CodeParameterDeclarationExpression value)
        {
            // Uses the same equality as IndexOf, but the last match wins: with the same element in
            // slots 1 and 3, this returns 3.
            return global::System.Array.LastIndexOf(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)));
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(CodeParameterDeclarationExpression value, int startIndex)
        {
            // Searches backward from startIndex down to slot 0, so slots after startIndex are
            // ignored.
            return global::System.Array.LastIndexOf(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(CodeParameterDeclarationExpression value, int startIndex, int count)
        {
            // Covers count slots ending at startIndex: startIndex 4 and count 2 check slots 4 and
            // 3.
            return global::System.Array.LastIndexOf(_array, ((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), startIndex, count);
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so other wrappers and views sharing the array see the new order.
            global::System.Array.Reverse(_array);
        }
        
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only slots index through index+length-1: index 1 and length 3 turn a, b, c,
            // d, e into a, d, c, b, e.
            global::System.Array.Reverse(_array, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(CodeParameterDeclarationExpression value, int index)
        {
            // Value comes before index, as in Array.SetValue. The element is converted to the
            // CodeDom type before it is stored, and an index outside 0 to Length-1 throws.
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), index);
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(CodeParameterDeclarationExpression value, long index)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), index);
        }
        
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(CodeParameterDeclarationExpression value, Int32Array indices)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), ((int[])(indices)));
        }
        
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(CodeParameterDeclarationExpression value, Int64Array indices)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), ((long[])(indices)));
        }
        
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(CodeParameterDeclarationExpression value, int index1, int index2)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(CodeParameterDeclarationExpression value, long index1, long index2)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(CodeParameterDeclarationExpression value, int index1, int index2, int index3)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(CodeParameterDeclarationExpression value, long index1, long index2, long index3)
        {
            _array.SetValue(((global::System.CodeDom.CodeParameterDeclarationExpression)(value)), index1, index2, index3);
        }
        
        /// <summary>
        /// Without a comparer, the elements must implement IComparable, which the CodeDom type does
        /// not, so sorting throws once two or more elements are present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            global::System.Array.Sort(_array);
        }
        
        /// <summary>
        /// Works only on the given arrays and ignores this wrapper's own contents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Each item moves with its key: keys 3, 1 and items x, y end as 1, 3 and y, x.
            global::System.Array.Sort(((global::System.Array)(keys)), ((global::System.Array)(items)));
        }
        
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison, which has the same IComparable
            // requirement as the parameterless Sort.
            global::System.Array.Sort(_array, ((comparer == null) ? null : comparer.AsObject));
        }
        
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(((global::System.Array)(keys)), ((global::System.Array)(items)), ((comparer == null) ? null : comparer.AsObject));
        }
        
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only slots index through index+length-1 with the default comparison, so it
            // shares Sort's IComparable requirement once the range holds two or more elements.
            global::System.Array.Sort(_array, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Within the given range, items move in step with their keys, as in the two-array
            // overload.
            global::System.Array.Sort(((global::System.Array)(keys)), ((global::System.Array)(items)), index, length);
        }
        
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            // Slots outside index to index+length-1 keep their positions; a null comparer means
            // the default comparison.
            global::System.Array.Sort(_array, index, length, ((comparer == null) ? null : comparer.AsObject));
        }
        
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(((global::System.Array)(keys)), ((global::System.Array)(items)), index, length, ((comparer == null) ? null : comparer.AsObject));
        }
        
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Returns the inner array's runtime type, not the wrapper's, and hides object.GetType
            // for code typed as this class. GetWrappedType gives the wrapper's own type.
            return ((Type)(_array.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy, so writes through it show in this wrapper.
            return _array;
        }
        
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the array that is current at this call, so the result does not follow a later
            // Resize.
            return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            // Converts the same array without copying it.
            return ((Array)((global::System.Array)(_array)));
        }
        
        /// <summary>
        /// Replaces the inner array with a new one; other wrappers and callers still holding the
        /// old array do not see the change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize copies the existing elements into a new array of newSize. Growing a
            // 3-slot array to 5 keeps slots 0 to 2 and leaves slots 3 and 4 null; shrinking it to
            // 2 drops slot 2. A negative size throws ArgumentOutOfRangeException, and a null field
            // gets a fresh array of newSize.
            global::System.Array.Resize(ref _array, newSize);
        }
        
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it returns the wrapper's
            // runtime type, unlike GetType above.
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// The read-only view reflects later element writes made through this wrapper, until Resize
        /// swaps the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
        }
        
        /// <summary>
        /// The caller's predicate is unwrapped on every element, and it must hold a predicate over
        /// this CodeDom type or the cast throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Array.Exists stops at the first element for which the predicate returns true, and it
            // returns false for an empty array.
            return global::System.Array.Exists(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        [System.Runtime.InteropServices.DispId(72)]
        public CodeParameterDeclarationExpression Find(GenericPredicate match)
        {
            // Returns the first match in index order. When nothing matches, Array.Find returns
            // null, and that null goes through the same element conversion as in GetValue.
            return ((CodeParameterDeclarationExpression)(global::System.Array.Find(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                            {
                                return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                            }))));
        }
        
        /// <summary>
        /// The matches come back in a new array, so changes to it do not touch this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public CodeParameterDeclarationExpressionArray FindAll(GenericPredicate match)
        {
            // The result passes through the implicit conversion from a CodeDom array, which wraps
            // it. No match gives a wrapper of length 0, not null.
            return ((CodeParameterDeclarationExpressionArray)(global::System.Array.FindAll(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                            {
                                return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                            }))));
        }
        
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match in index order, or -1 when none matches.
            return global::System.Array.FindIndex(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        /// <summary>
        /// The search runs from startIndex to the end of the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count slots from startIndex: startIndex 2 and count 2 test slots 2 and 3
            // only.
            return global::System.Array.FindIndex(_array, startIndex, count, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        [System.Runtime.InteropServices.DispId(77)]
        public CodeParameterDeclarationExpression FindLast(GenericPredicate match)
        {
            // Searches from the end and returns the last match, or null when none matches.
            return ((CodeParameterDeclarationExpression)(global::System.Array.FindLast(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                            {
                                return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                            }))));
        }
        
        /// <summary>
        /// The search moves backward from the last element; -1 means no element matched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Moves backward from startIndex to slot 0 and returns -1 when nothing in that range
            // matches.
            return global::System.Array.FindLastIndex(_array, startIndex, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count slots ending at startIndex: startIndex 5 and count 2 test slots 5 and
            // 4.
            return global::System.Array.FindLastIndex(_array, startIndex, count, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
        
        /// <summary>
        /// The action runs once per element in index order, and changing the array during the loop
        /// is not guarded against.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped again for every element. An exception thrown by it ends the
            // loop, and later elements are not visited.
            global::System.Array.ForEach(_array, new global::System.Action<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             ((global::System.Action<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(action)))(a);
                         }));
        }
        
        /// <summary>
        /// Returns true for an empty array, since no element fails the test.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Stops at the first element the predicate rejects and returns false.
            return global::System.Array.TrueForAll(_array, new global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>(delegate(global::System.CodeDom.CodeParameterDeclarationExpression a)
                         {
                             return ((global::System.Predicate<global::System.CodeDom.CodeParameterDeclarationExpression>)(global::VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                         }));
        }
    }
}
