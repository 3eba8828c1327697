/*
 * Presents a one-dimensional array of framework ParameterExpression nodes to COM callers by
 * keeping the array in one field and forwarding array operations to System.Array. The wrapper does
 * not copy on the way in or out: an array passed to the constructor or the implicit conversion,
 * and the array handed back by the reverse conversion, are the same instance, so writes, sorts and
 * reversals through any holder are seen by all until Resize puts a different array in the field.
 * Elements cross the boundary through casts between the VallaRel ParameterExpression wrapper and
 * the framework type. Predicate and action arguments are unwrapped into framework delegates inside
 * a lambda, that is, each time an element is tested.
 */
namespace VallaRel.Linq.Expressions
{
	using VallaRel.Collections;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Common;
    using System.Linq.Expressions;
    using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	[ComVisible(true)]
	[Guid("4F9F435A-20A6-485C-B585-6E5A666B7708")]
	public class ParameterExpressionArray : IClrObject
	{
        /// <summary>
        /// Declared as a single-dimension vector, so Rank is 1 and only dimension 0 is valid for
        /// GetLength, GetLowerBound and the like; after construction, only Resize and the finalizer
        /// reassign it.
        /// </summary>
        private System.Linq.Expressions.ParameterExpression[] _array;
        
        public ParameterExpressionArray(System.Array array)
        {
            // Casting through object accepts any System.Array at compile time; at run time it must
            // be a ParameterExpression array, or an array of a subtype by array covariance,
            // otherwise InvalidCastException is thrown.
            _array = (System.Linq.Expressions.ParameterExpression[])(object)array;
        }

        public ParameterExpressionArray(System.Linq.Expressions.ParameterExpression[] array)
        {
            _array = array;
        }

        public ParameterExpressionArray(int Capacity)
        {
            // Creates Capacity slots, each null; a negative Capacity throws OverflowException.
            _array = new System.Linq.Expressions.ParameterExpression[Capacity];
        }

        public ParameterExpressionArray(ClrObject array)
        {
			// Three cases: another ParameterExpressionArray lends its own array, shared rather
			// than copied; a ClrObject holding an array has it unwrapped and cast, which throws
			// InvalidCastException for other element types; anything else is taken as one node, so
			// a lone parameter p becomes the one-element array [p].
			if (array.Unwrap() is ParameterExpressionArray)
            {
                _array = (array.Unwrap() as ParameterExpressionArray)._array;
            }
			else if(array.IsArray)
			{
				_array = (System.Linq.Expressions.ParameterExpression[])(object)array.UnWrapArray();
			}
            else
            {
                _array = new System.Linq.Expressions.ParameterExpression[] { (System.Linq.Expressions.ParameterExpression)(array.Unwrap()) };
            }
        }

        ~ParameterExpressionArray()
        {
            _array = null;
        }

		[ComVisible(false)]
        public static implicit operator ParameterExpressionArray(System.Linq.Expressions.ParameterExpression[] array)
        {
			if (array == null) { return null; }
            return new ParameterExpressionArray(array);
        }

		[ComVisible(false)]
        public static implicit operator  System.Linq.Expressions.ParameterExpression[](ParameterExpressionArray array)
        {
			if (array == null) { return null; }
            // Returns the held array itself, so the caller and this wrapper then modify the same
            // storage.
            return array._array;
        }

		[ComVisible(false)]
        public static implicit operator ParameterExpressionArray(ClrObject array)
        {
			if (array == (ClrObject)null) { return null; }
            return new ParameterExpressionArray(array);
        }

		[ComVisible(false)]
		public static implicit operator ClrObject(ParameterExpressionArray array)
		{ 
			if (array == null) { return null; }
			// Wraps this wrapper object, unlike AsClrObject below, which wraps the raw array.
			return new ClrObject(array);
		}

		[System.Runtime.InteropServices.DispId(0x00000000)]
        public bool IsFixedSize
        {
            get
            {
                // True for any array; the length changes only when Resize replaces the array.
                return _array.IsFixedSize;
            }
        }
        
        
		[System.Runtime.InteropServices.DispId(0x00000001)]
        public bool IsReadOnly
        {
            get
            {
                // False for an ordinary array, which is why SetValue and the indexer can write.
                return _array.IsReadOnly;
            }
        }
        
        
		[System.Runtime.InteropServices.DispId(0x00000002)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        
        
		[System.Runtime.InteropServices.DispId(0x00000003)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        
        
		[System.Runtime.InteropServices.DispId(0x00000004)]
        public long LongLength
        {
            get
            {
                // Widens the int Length, so the value never exceeds int.MaxValue.
                return _array.Length;
            }
        }
        
        
		[System.Runtime.InteropServices.DispId(0x00000005)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        
        
		[System.Runtime.InteropServices.DispId(0x00000006)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000007)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object as SyncRoot, wrapped as a ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000008)]
        public ParameterExpression this[int Index]
		{
            get
            {
                // The indexer is a thin alias: reads go to GetValue(int) and writes to
                // SetValue(value, int), which takes the value before the index.
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000009)]
		public int BinarySearch(ParameterExpression value)
        {
            // The array must already be sorted in default-comparer order, and elements that do not
            // implement IComparable make the comparison throw InvalidOperationException; a miss
            // returns the bitwise complement of the insertion point, e.g. searching b in [a, c, d]
            // gives ~1, which is -2.
            return global::System.Array.BinarySearch(_array, (System.Linq.Expressions.ParameterExpression)value);
        }

		[System.Runtime.InteropServices.DispId(0x0000000A)]
		public int BinarySearch(ParameterExpression value, IComparer comparer)
		{
			// A null comparer is passed on as null, so System.Array falls back to its default
			// comparer; otherwise the comparer's AsObject value is handed over.
			return global::System.Array.BinarySearch(_array, (System.Linq.Expressions.ParameterExpression)value,comparer == null?null: comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000000B)]
		public int BinarySearch(int index, int length, ParameterExpression value)
        {
            // Searches only length elements from index, e.g. index 2 and length 3 cover slots 2, 3
            // and 4, which must be sorted; a miss still returns the complement of an index into
            // the whole array.
            return global::System.Array.BinarySearch(_array, index, length, (System.Linq.Expressions.ParameterExpression)value);
        }

		[System.Runtime.InteropServices.DispId(0x0000000C)]
		public int BinarySearch(int index, int length, ParameterExpression value, IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, index, length, (System.Linq.Expressions.ParameterExpression)value, comparer == null ? null : comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000000D)]
		public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null, e.g. Clear(1, 2) on four items leaves
            // slots 0 and 3 untouched; the range must lie inside the array.
            global::System.Array.Clear(_array, index, length);
        }

		[System.Runtime.InteropServices.DispId(0x0000000E)]
		public ParameterExpressionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ParameterExpressionArray((System.Linq.Expressions.ParameterExpression[])_array?.Clone());
		}


		[System.Runtime.InteropServices.DispId(0x0000000F)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this either copies all length elements or leaves the destination
            // unchanged, and it rejects element types that would need a cast or boxing.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[System.Runtime.InteropServices.DispId(0x00000010)]
		public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements to the start of destinationArray, which must have
            // at least that many slots.
            global::System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

		[System.Runtime.InteropServices.DispId(0x00000011)]
		public void Copy(Array destinationArray, long length)
        {
            global::System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

		[System.Runtime.InteropServices.DispId(0x00000012)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[System.Runtime.InteropServices.DispId(0x00000013)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            global::System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[System.Runtime.InteropServices.DispId(0x00000014)]
		public void CopyTo(Array array, int index)
        {
            // index is the destination position where element 0 lands; the destination needs
            // Length free slots from there.
            _array.CopyTo((System.Array)array, index);
        }

		[System.Runtime.InteropServices.DispId(0x00000015)]
		public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

		[System.Runtime.InteropServices.DispId(0x00000016)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator is bound to the array held at the time of the call, so a later Resize
			// leaves it walking the old array.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator >(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(0x00000017)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(0x00000018)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(( (System.Array)_array));
		}

		[System.Runtime.InteropServices.DispId(0x00000019)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>((System.Array)_array);
		}

		[System.Runtime.InteropServices.DispId(0x0000001A)]
		public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

		[System.Runtime.InteropServices.DispId(0x0000001B)]
		public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

		[System.Runtime.InteropServices.DispId(0x0000001C)]
		public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

		[System.Runtime.InteropServices.DispId(0x0000001D)]
		public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

		[System.Runtime.InteropServices.DispId(0x0000001E)]
		public ParameterExpression GetValue(int index)
        {
            // The inner cast turns the object from Array.GetValue into the framework node, and the
            // outer cast converts that node to the VallaRel wrapper.
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(index);
        }

		[System.Runtime.InteropServices.DispId(0x0000001F)]
		public ParameterExpression GetValue(long index)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(index);
        }

		[System.Runtime.InteropServices.DispId(0x00000020)]
		public ParameterExpression GetValue(Int32Array indices)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(((int[])indices));
        }

		[System.Runtime.InteropServices.DispId(0x00000021)]
		public ParameterExpression GetValue(Int64Array indices)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(((long[])indices));
        }

		[System.Runtime.InteropServices.DispId(0x00000022)]
		public ParameterExpression GetValue(int index1, int index2)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(index1, index2);
        }

		[System.Runtime.InteropServices.DispId(0x00000023)]
		public ParameterExpression GetValue(long index1, long index2)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(index1, index2);
        }

		[System.Runtime.InteropServices.DispId(0x00000024)]
		public ParameterExpression GetValue(int index1, int index2, int index3)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(0x00000025)]
		public ParameterExpression GetValue(long index1, long index2, long index3)
        {
            return (ParameterExpression)(System.Linq.Expressions.ParameterExpression)_array.GetValue(index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(0x00000026)]
		public int IndexOf(ParameterExpression value)
        {
            // Matches elements with their Equals and returns -1 when the value is absent.
            return global::System.Array.IndexOf(_array, (System.Linq.Expressions.ParameterExpression)value);
        }

		[System.Runtime.InteropServices.DispId(0x00000027)]
		public int IndexOf(ParameterExpression value, int startIndex)
		{
			return global::System.Array.IndexOf(_array, (System.Linq.Expressions.ParameterExpression)value, startIndex);
		}


		[System.Runtime.InteropServices.DispId(0x00000028)]
		public int IndexOf(ParameterExpression value, int startIndex, int count)
		{
			return global::System.Array.IndexOf(_array, (System.Linq.Expressions.ParameterExpression)value,startIndex,count);
		}


		[System.Runtime.InteropServices.DispId(0x00000029)]
		public void Initialize()
        {
            _array.Initialize();
        }

		[System.Runtime.InteropServices.DispId(0x0000002A)]
		public int LastIndexOf(ParameterExpression value)
        {
            return global::System.Array.LastIndexOf(_array, (System.Linq.Expressions.ParameterExpression)value);
        }

		[System.Runtime.InteropServices.DispId(0x0000002B)]
		public int LastIndexOf(ParameterExpression value, int startIndex)
		{
			return global::System.Array.LastIndexOf(_array, (System.Linq.Expressions.ParameterExpression)value,startIndex);
		}


		[System.Runtime.InteropServices.DispId(0x0000002C)]
		public int LastIndexOf(ParameterExpression value, int startIndex, int count)
		{
			// Searches backward: startIndex 5 with count 3 checks slots 5, 4 and 3, and returns -1
			// if none match.
			return global::System.Array.LastIndexOf(_array, (System.Linq.Expressions.ParameterExpression)value,startIndex,count);
		}


		[System.Runtime.InteropServices.DispId(0x0000002D)]
		public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }

		[System.Runtime.InteropServices.DispId(0x0000002E)]
		public void Reverse(int index, int length)
        {
            // Reverses only the given range, e.g. Reverse(1, 3) turns [a, b, c, d, e] into [a, d,
            // c, b, e].
            global::System.Array.Reverse(_array, index, length);
        }

		[System.Runtime.InteropServices.DispId(0x0000002F)]
		public void SetValue(ParameterExpression value, int index)
        {
            // Writes into the shared array, so anyone holding the raw array sees the change.
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, index);
        }

		[System.Runtime.InteropServices.DispId(0x00000030)]
		public void SetValue(ParameterExpression value, long index)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, index);
        }

		[System.Runtime.InteropServices.DispId(0x00000031)]
		public void SetValue(ParameterExpression value, Int32Array indices)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, ((int[])indices));
        }

		[System.Runtime.InteropServices.DispId(0x00000032)]
		public void SetValue(ParameterExpression value, Int64Array indices)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, ((long[])indices));
        }

		[System.Runtime.InteropServices.DispId(0x00000033)]
		public void SetValue(ParameterExpression value, int index1, int index2)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, index1, index2);
        }

		[System.Runtime.InteropServices.DispId(0x00000034)]
		public void SetValue(ParameterExpression value, long index1, long index2)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, index1, index2);
        }

		[System.Runtime.InteropServices.DispId(0x00000035)]
		public void SetValue(ParameterExpression value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(0x00000036)]
		public void SetValue(ParameterExpression value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Linq.Expressions.ParameterExpression)value, index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(0x00000037)]
		public void Sort()
        {
            // Reorders the shared array in place with the default comparer; once two elements are
            // compared, each must be comparable or System.Array throws InvalidOperationException.
            global::System.Array.Sort(_array);
        }

		[System.Runtime.InteropServices.DispId(0x00000038)]
		public void Sort(Array keys, Array items)
        {
            // Sorts items by their matching keys using only the two arrays passed in; this
            // wrapper's own array is neither read nor changed.
            global::System.Array.Sort((System.Array)keys, (System.Array)items);
        }

		[System.Runtime.InteropServices.DispId(0x00000039)]
		public void Sort(IComparer comparer)
		{
			// A null comparer falls back to the default comparer, as in BinarySearch.
			global::System.Array.Sort((System.Array)_array,comparer == null ? null : comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000003A)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			global::System.Array.Sort((System.Array)keys,(System.Array)items,comparer == null ? null : comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000003B)]
		public void Sort(int index, int length)
        {
            // Orders only slots index through index + length - 1, e.g. Sort(2, 3) sorts slots 2 to
            // 4.
            global::System.Array.Sort(_array, index, length);
        }

		[System.Runtime.InteropServices.DispId(0x0000003C)]
		public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

		[System.Runtime.InteropServices.DispId(0x0000003D)]
		public void Sort(int index, int length, IComparer comparer)
		{
			global::System.Array.Sort((System.Array)_array, index, length,comparer == null ? null : comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000003E)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			global::System.Array.Sort((System.Array)keys, (System.Array)items, index, length,comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(0x0000003F)]
		new public Type GetType()
        {
            // Reports the held array's type, which is ParameterExpression[] or, by covariance, an
            // array of a subtype.
            return (Type)_array.GetType();
        }

		[ComVisible(false)]
		[System.Runtime.InteropServices.DispId(0x00000040)]
		public object Unwrap()
		{
			return _array;
		}

		[System.Runtime.InteropServices.DispId(0x00000041)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(0x00000042)]
		public ClrObject AsClrObject()
		{
			// Wraps the raw array, whereas the ClrObject conversion operator wraps this wrapper.
			return ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(0x00000043)]
		public Array AsArray()
		{ 
			return (Array)(System.Array)_array;
		}


		[System.Runtime.InteropServices.DispId(0x00000044)]
		public void Resize(int newSize)
		{
			// When the size changes, Array.Resize puts a new array in the field and copies what
			// fits: growing 3 slots to 5 adds two null slots, shrinking to 2 drops the last
			// element, and arrays obtained earlier keep the old contents.
			global::System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(0x00000045)]
		public new Type GetWrappedType()
		{
			// Reports the wrapper's own runtime type, whereas GetType above reports the array's
			// type.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x00000046)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// Array.AsReadOnly builds a read-only view over the current array, which ClrUtils.Wrap
			// then turns into the collection wrapper.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
		}

		[System.Runtime.InteropServices.DispId(0x00000047)]
		public bool Exists(GenericPredicate match)
		{
			// match is unwrapped and cast to Predicate<ParameterExpression> inside the lambda,
			// once per element tested: on an empty array it is never touched and the result is
			// false, and a delegate of another type throws InvalidCastException at the first
			// element.
			return global::System.Array.Exists(_array,a=> ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
		}
        

		[System.Runtime.InteropServices.DispId(0x00000048)]
		public ParameterExpression Find(GenericPredicate match)
        {
            // Returns the first matching node converted to the wrapper type, or null when nothing
            // matches.
            return (ParameterExpression)global::System.Array.Find(_array, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }
        

		[System.Runtime.InteropServices.DispId(0x00000049)]
		public ParameterExpressionArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array of the matches, so the wrapper built from it does
            // not share storage with this one.
            return (ParameterExpressionArray)global::System.Array.FindAll(_array,a=> ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }
        

		[System.Runtime.InteropServices.DispId(0x0000004A)]
		public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return global::System.Array.FindIndex(_array,a=> ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }
        

		[System.Runtime.InteropServices.DispId(0x0000004B)]
		public int FindIndex(int startIndex, GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }

		[System.Runtime.InteropServices.DispId(0x0000004C)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Scans count slots forward from startIndex, e.g. startIndex 1 with count 2 checks
			// slots 1 and 2.
			return global::System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
		}
        

		[System.Runtime.InteropServices.DispId(0x0000004D)]
		public ParameterExpression FindLast(GenericPredicate match)
        {
            // Searches from the end, so with several matches the last is returned, and null when
            // there are none.
            return (ParameterExpression)global::System.Array.FindLast(_array, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }
        

		[System.Runtime.InteropServices.DispId(0x0000004E)]
		public int FindLastIndex(GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }
        

		[System.Runtime.InteropServices.DispId(0x0000004F)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to slot 0.
            return global::System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }

		[System.Runtime.InteropServices.DispId(0x00000050)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
		}


		[System.Runtime.InteropServices.DispId(0x00000051)]
		public void ForEach(GenericAction action)
        {
            // action is unwrapped and cast to Action<ParameterExpression> for each element, so an
            // empty array never inspects it.
            global::System.Array.ForEach(_array,a=> ((System.Action<global::System.Linq.Expressions.ParameterExpression>)(action.UnwrapObject()))(a));
        }
        
        [System.Runtime.InteropServices.DispId(0x00000052)]
		public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails, and stops at the first
            // element the predicate rejects.
            return global::System.Array.TrueForAll(_array, a => ((System.Predicate<global::System.Linq.Expressions.ParameterExpression>)(match.UnwrapObject()))(a));
        }
    }
}
