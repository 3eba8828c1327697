/*
 * Wraps a BindingElementExtensionElement[] in an object whose members pass array work on to
 * System.Array, so callers can reach the array through ClrObject conversions and dispatch ids. An
 * instance can be built from a raw array, a capacity or a ClrObject. Implicit conversions move
 * between the wrapper, the raw array and ClrObject, and turn null into null. The wrapper holds the
 * array by reference, so the raw array, any wrapper built from it and the conversions back all see
 * the same elements until Resize puts a new array in place. Predicates, actions and comparers
 * arrive as wrapper objects and are unwrapped to their CLR forms when called.
 */
using System;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
namespace VallaRel.ServiceModel.Configuration
{
	public class BindingElementExtensionElementArray : IClrObject
	{
	        /// <summary>
	        /// The single piece of state. Every member reads or writes through this reference, and
	        /// Resize is the only member that replaces it. If it is null, for example after the
	        /// System.Array constructor gets null, the members throw NullReferenceException.
	        /// </summary>
	        System.ServiceModel.Configuration.BindingElementExtensionElement[] _array;
		 #region BindingElementExtensionElementArray
		/// <summary>
		/// The cast accepts any array that converts to BindingElementExtensionElement[], including
		/// one whose element type derives from it through array covariance; any other array throws
		/// InvalidCastException. The array is not copied, so the caller and this wrapper share it.
		/// </summary>
		public BindingElementExtensionElementArray(System.Array array)
		{
		 	this._array = (System.ServiceModel.Configuration.BindingElementExtensionElement[])(array);
		}
		/// <summary>
		/// Keeps the caller's array as it is rather than a copy, so writes through either one show
		/// in the other.
		/// </summary>
		public BindingElementExtensionElementArray(System.ServiceModel.Configuration.BindingElementExtensionElement[] array)
		 {
		  	this._array = (array);
		 }
		/// <summary>
		/// Allocates a fresh array of Capacity slots, all null. A negative Capacity throws
		/// OverflowException when the array is created.
		/// </summary>
		public BindingElementExtensionElementArray(int Capacity) :
		      this(new System.ServiceModel.Configuration.BindingElementExtensionElement[Capacity])
		{}

	        /// <summary>
		/// Gets a strongly typed value of CLR type = 'System.ServiceModel.Configuration.BindingElementExtensionElement[]' from a ClrObject.
		/// 
		/// Conversions Supported: (ClrObject.Unwrap() is BindingElementExtensionElementArray), (ClrObject.IsArray), else a single element from ClrObject.Unwrap()
		/// </summary>
		public BindingElementExtensionElementArray(ClrObject array)
		{
	            
	        
			// First case: the ClrObject already holds a wrapper of this type. The new instance
			// takes over that wrapper's array, so the two wrappers alias the same storage.
			if ( array.Unwrap() is BindingElementExtensionElementArray)
			{
			 	// Unwrap() is called again here after the type test; the code relies on it
			 	// returning the same wrapper both times.
			 	_array = (array.Unwrap() as BindingElementExtensionElementArray)._array;
			}
			else if (array.IsArray)
			{
			 	// The result of ClrUtils.UnWrapArray must cast to
			 	// BindingElementExtensionElement[], or this line throws InvalidCastException.
			 	_array = (System.ServiceModel.Configuration.BindingElementExtensionElement[])ClrUtils.UnWrapArray(array);
			}
			else
			{
			 	// Fallback: the unwrapped value is treated as one element and put into a new
			 	// one-element array. A null value gives a length-1 array holding null. A value of
			 	// another type throws InvalidCastException.
			 	_array = new System.ServiceModel.Configuration.BindingElementExtensionElement[] {(System.ServiceModel.Configuration.BindingElementExtensionElement)array.Unwrap()};
			}
		}
		/// <summary>
		/// Only drops this wrapper's reference at finalization. The array itself stays alive for
		/// anyone else who holds it.
		/// </summary>
		~BindingElementExtensionElementArray()
		{
		 	_array = null;
		}
        	/// <summary>
        	/// Lets a raw array be used wherever the wrapper is expected. FindAll relies on this
        	/// conversion to return its result.
        	/// </summary>
        	public static implicit operator BindingElementExtensionElementArray(System.ServiceModel.Configuration.BindingElementExtensionElement[] array)
        	{
            	 return array==null?null:new BindingElementExtensionElementArray(array);
        	}
        	/// <summary>
        	/// Returns the wrapper's own array, not a copy, so changes made to the result show
        	/// through the wrapper.
        	/// </summary>
        	public static implicit operator System.ServiceModel.Configuration.BindingElementExtensionElement[](BindingElementExtensionElementArray array)
        	{
            	 return array==null?null:array._array;
        	}

		/// <summary>
		/// Converts a ClrObject to type = 'BindingElementExtensionElementArray' .
		/// 
		/// Conversions Supported: null, (ClrObject.Unwrap() is BindingElementExtensionElementArray), (ClrObject.IsArray), else a single element from ClrObject.Unwrap()
		/// </summary>
		public static implicit operator BindingElementExtensionElementArray(ClrObject array)
		{
            		// Maps a null ClrObject to a null wrapper before the constructor runs, because
            		// the constructor would otherwise call Unwrap() on null.
            		if(array==null)
				return null;
			return new BindingElementExtensionElementArray(array);
		}
		/// <summary>
		/// Converts a BindingElementExtensionElementArray to a ClrObject.
		/// </summary>
		public static implicit operator ClrObject(BindingElementExtensionElementArray array)
		{
            		// Returns null for a null wrapper. Otherwise it wraps this instance itself,
            		// not the inner array.
            		if(array == null)
			 	return (ClrObject)null;
			return new ClrObject(array);
		}
		 #endregion

            #region "Properties"
	        /// <summary>
	        /// The DispId numbers identify each member to late-bound IDispatch callers. Changing or
	        /// reusing a number changes which member a caller reaches through that id.
	        /// </summary>
	        [DispId(0)]
	        public bool IsFixedSize{ get{return _array.IsFixedSize;}}
	        [DispId(1)]
	        public bool IsReadOnly{ get{return _array.IsReadOnly;}}
	        [DispId(2)]
	        public bool IsSynchronized{ get{return _array.IsSynchronized;}}
	        [DispId(3)]
	        public int Length{ get{return _array.Length;}}
	        /// <summary>
	        /// Reports Length widened to long rather than reading LongLength from the array.
	        /// </summary>
	        [DispId(4)]
	        public long LongLength{ get{return _array.Length;}}
	        /// <summary>
	        /// The field's type is a one-dimensional array, so this is 1 for any non-null array
	        /// held here.
	        /// </summary>
	        [DispId(5)]
	        public int Rank{ get{return _array.Rank;}}
	        [DispId(6)]
	        public object SyncRoot{ get{return _array.SyncRoot;}}
	        /// <summary>
	        /// Same object as SyncRoot, handed back in ClrObject form through ClrUtils.
	        /// </summary>
	        [DispId(7)]
	        public ClrObject SyncRoot_{ get{return ClrUtils.AsClrObject(_array.SyncRoot);}}
	        #region Indexers
	        /// <summary>
	        /// Reading calls GetValue(int) and writing calls SetValue(value, int); note that
	        /// SetValue takes the value before the index. An index outside 0..Length-1 throws
	        /// IndexOutOfRangeException.
	        /// </summary>
	        [DispId(8)]
		public BindingElementExtensionElement this [int Index]
	        {
		 	 get { return GetValue(Index); }
		 	 set { SetValue(value, Index); }
	        } 
	        #endregion
		#endregion
            #region "Methods"
	        [DispId(9)]
	        public int BinarySearch(BindingElementExtensionElement value)
	        {
	            // The array must already be sorted by the same ordering, and without a comparer
	            // the elements must implement IComparable. A match returns its index. A miss
	            // returns the bitwise complement of the insertion point: for sorted [a, c],
	            // searching for b gives ~1 = -2.
	            return (int)(System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value));
	        }
	        [DispId(10)]
	        public int BinarySearch(BindingElementExtensionElement value, IComparer comparer)
	        {
	            // A null comparer is passed on as null, so Array falls back to the default
	            // comparison. Otherwise the wrapped comparer's AsObject is used.
	            return (int)(System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value, comparer==null?(System.Collections.IComparer)null:comparer.AsObject));
	        }
	        [DispId(11)]
	        public int BinarySearch(int index, int length, BindingElementExtensionElement value)
	        {
	            // Searches only index..index+length-1, and that slice must be sorted. A negative
	            // result is still the complement of an insertion point inside the array, not
	            // inside the slice.
	            return (int)(System.Array.BinarySearch(_array, (int)index, (int)length, (System.ServiceModel.Configuration.BindingElementExtensionElement)value));
	        }
	        [DispId(12)]
	        public int BinarySearch(int index, int length, BindingElementExtensionElement value, IComparer comparer)
	        {
	            return (int)(System.Array.BinarySearch(_array, (int)index, (int)length, (System.ServiceModel.Configuration.BindingElementExtensionElement)value, comparer==null?(System.Collections.IComparer)null:comparer.AsObject));
	        }
	        [DispId(13)]
	        public void Clear(int index, int length)
	        {
	                    // Sets the slots index..index+length-1 to null without changing Length. A
	                    // range that runs past the end throws ArgumentException.
	                    System.Array.Clear(_array, (int)index, (int)length);
	        }
	        /// <summary>
	        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
	        /// </summary>
	        [DispId(14)]
	        public BindingElementExtensionElementArray Clone()
	        {
	            // If _array is null, the ?. operator passes null on and the result is a wrapper
	            // around null.
	            return new BindingElementExtensionElementArray((System.ServiceModel.Configuration.BindingElementExtensionElement[])_array?.Clone());
	        }
	        [DispId(15)]
	        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
	        {
	                    // Unlike Copy, either every element is copied or, on failure, the
	                    // destination is left unchanged.
	                    System.Array.ConstrainedCopy(_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
	        }
	        [DispId(16)]
	        public void Copy(Array destinationArray, int length)
	        {
	                    // Copies the first length elements into the start of destinationArray.
	                    // Both arrays must hold at least length elements.
	                    System.Array.Copy(_array, (System.Array)destinationArray, (int)length);
	        }
	        [DispId(17)]
	        public void Copy(Array destinationArray, long length)
	        {
	                    System.Array.Copy(_array, (System.Array)destinationArray, (long)length);
	        }
	        [DispId(18)]
	        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
	        {
	                    // Copies length elements from sourceIndex into destinationArray starting
	                    // at destinationIndex.
	                    System.Array.Copy(_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
	        }
	        [DispId(19)]
	        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
	        {
	                    System.Array.Copy(_array, (long)sourceIndex, (System.Array)destinationArray, (long)destinationIndex, (long)length);
	        }
	        [DispId(20)]
	        public void CopyTo(Array array, int index)
	        {
	                    // Copies the whole array into the destination starting at index, so the
	                    // destination needs room for index + Length elements.
	                    _array.CopyTo((System.Array)array, (int)index);
	        }
	        [DispId(21)]
	        public void CopyTo(Array array, long index)
	        {
	                    _array.CopyTo((System.Array)array, (long)index);
	        }
	        [DispId(22)]
	        public IEnumerator AsIEnumerator()
	        {
	            // The enumerator comes from the current _array. After a Resize it still walks the
	            // old array.
	            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
	        }
	        [DispId(23)]
	        public ICloneable AsICloneable()
	        {
	            // These As* methods wrap the array itself, not a copy, in the interface wrapper
	            // type that ClrUtils.Wrap builds.
	            return ClrUtils.Wrap<ICloneable>(_array);
	        }
	        [DispId(24)]
	        public IList AsIList()
	        {
	            return ClrUtils.Wrap<IList>(_array);
	        }
	        [DispId(25)]
	        public ICollection AsICollection()
	        {
	            return ClrUtils.Wrap<ICollection>(_array);
	        }
	        [DispId(26)]
	        public int GetLength(int dimension)
	        {
	            // The array has one dimension, so dimension must be 0; any other value throws
	            // IndexOutOfRangeException.
	            return (int)(_array.GetLength((int)dimension));
	        }
	        [DispId(27)]
	        public long GetLongLength(int dimension)
	        {
	            return (long)(_array.GetLongLength((int)dimension));
	        }
	        [DispId(28)]
	        public int GetLowerBound(int dimension)
	        {
	            return (int)(_array.GetLowerBound((int)dimension));
	        }
	        [DispId(29)]
	        public int GetUpperBound(int dimension)
	        {
	            // For this zero-based one-dimensional array this is Length - 1, which is -1 when
	            // the array is empty.
	            return (int)(_array.GetUpperBound((int)dimension));
	        }
	        [DispId(30)]
	        public BindingElementExtensionElement GetValue(int index)
	        {
	            // The double cast first types the object from Array.GetValue as the element type,
	            // then as the return type. A null slot comes back as null.
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((int)index));
	        }
	        [DispId(31)]
	        public BindingElementExtensionElement GetValue(long index)
	        {
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((long)index));
	        }
	        [DispId(32)]
	        public BindingElementExtensionElement GetValue(Int32Array indices)
	        {
	            // The indices wrapper is converted to int[] and must hold one entry per dimension,
	            // which here is exactly one.
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((int[])indices));
	        }
	        [DispId(33)]
	        public BindingElementExtensionElement GetValue(Int64Array indices)
	        {
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((long[])indices));
	        }
	        [DispId(34)]
	        public BindingElementExtensionElement GetValue(int index1, int index2)
	        {
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((int)index1, (int)index2));
	        }
	        [DispId(35)]
	        public BindingElementExtensionElement GetValue(long index1, long index2)
	        {
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((long)index1, (long)index2));
	        }
	        [DispId(36)]
	        public BindingElementExtensionElement GetValue(int index1, int index2, int index3)
	        {
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((int)index1, (int)index2, (int)index3));
	        }
	        [DispId(37)]
	        public BindingElementExtensionElement GetValue(long index1, long index2, long index3)
	        {
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(_array.GetValue((long)index1, (long)index2, (long)index3));
	        }
	        [DispId(38)]
	        public int IndexOf(BindingElementExtensionElement value)
	        {
	            // Matches by Equals and returns -1 when the value is absent. Because a null value
	            // matches the first null slot, a freshly built Capacity array returns 0 for null.
	            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value);
	        }
	        [DispId(39)]
	        public int IndexOf(BindingElementExtensionElement value, int startIndex)
	        {
	            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
	            // returns -1.
	            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)startIndex);
	        }
	        [DispId(40)]
	        public int IndexOf(BindingElementExtensionElement value, int startIndex, int count)
	        {
	            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)startIndex, (int)count);
	        }
	        [DispId(41)]
	        public void Initialize()
	        {
	                    _array.Initialize();
	        }
	        [DispId(42)]
	        public int LastIndexOf(BindingElementExtensionElement value)
	        {
	            // Scans from the end toward index 0 and returns the highest matching index, or -1.
	            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value);
	        }
	        [DispId(43)]
	        public int LastIndexOf(BindingElementExtensionElement value, int startIndex)
	        {
	            // Searches backward starting at startIndex, so only slots 0..startIndex are
	            // examined.
	            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)startIndex);
	        }
	        [DispId(44)]
	        public int LastIndexOf(BindingElementExtensionElement value, int startIndex, int count)
	        {
	            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)startIndex, (int)count);
	        }
	        [DispId(45)]
	        public void Reverse()
	        {
	                    // Reverses in place; for example, [a, b, c] becomes [c, b, a]. Every
	                    // wrapper and raw reference sharing the array sees the new order.
	                    System.Array.Reverse(_array);
	        }
	        [DispId(46)]
	        public void Reverse(int index, int length)
	        {
	                    // Reverses only slots index..index+length-1: Reverse(1, 2) on [a, b, c]
	                    // gives [a, c, b].
	                    System.Array.Reverse(_array, (int)index, (int)length);
	        }
	        [DispId(47)]
	        public void SetValue(BindingElementExtensionElement value, int index)
	        {
	                    // Array.SetValue checks the value against the runtime element type. If the
	                    // array was taken in covariantly from a derived type, an element of
	                    // another type throws InvalidCastException.
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)index);
	        }
	        [DispId(48)]
	        public void SetValue(BindingElementExtensionElement value, long index)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (long)index);
	        }
	        [DispId(49)]
	        public void SetValue(BindingElementExtensionElement value, Int32Array indices)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int[])indices);
	        }
	        [DispId(50)]
	        public void SetValue(BindingElementExtensionElement value, Int64Array indices)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (long[])indices);
	        }
	        [DispId(51)]
	        public void SetValue(BindingElementExtensionElement value, int index1, int index2)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)index1, (int)index2);
	        }
	        [DispId(52)]
	        public void SetValue(BindingElementExtensionElement value, long index1, long index2)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (long)index1, (long)index2);
	        }
	        [DispId(53)]
	        public void SetValue(BindingElementExtensionElement value, int index1, int index2, int index3)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (int)index1, (int)index2, (int)index3);
	        }
	        [DispId(54)]
	        public void SetValue(BindingElementExtensionElement value, long index1, long index2, long index3)
	        {
	                    _array.SetValue((System.ServiceModel.Configuration.BindingElementExtensionElement)value, (long)index1, (long)index2, (long)index3);
	        }
	        [DispId(55)]
	        public void Sort()
	        {
	                    // Sorts in place using each element's IComparable. Elements without it
	                    // make Array.Sort throw InvalidOperationException.
	                    System.Array.Sort(_array);
	        }
	        [DispId(56)]
	        public void Sort(Array keys, Array items)
	        {
	                    // Works only on the passed arrays: items is reordered to follow the sorted
	                    // keys, and the wrapped array is not touched.
	                    System.Array.Sort((System.Array)keys, (System.Array)items);
	        }
	        [DispId(57)]
	        public void Sort(IComparer comparer)
	        {
	                    // A null comparer is passed on as null, which selects the default
	                    // comparison, as it does in BinarySearch.
	                    System.Array.Sort(_array, comparer==null?(System.Collections.IComparer)null:comparer.AsObject);
	        }
	        [DispId(58)]
	        public void Sort(Array keys, Array items, IComparer comparer)
	        {
	                    System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?(System.Collections.IComparer)null:comparer.AsObject);
	        }
	        [DispId(59)]
	        public void Sort(int index, int length)
	        {
	                    // Sorts only slots index..index+length-1 and leaves the rest in place.
	                    System.Array.Sort(_array, (int)index, (int)length);
	        }
	        [DispId(60)]
	        public void Sort(Array keys, Array items, int index, int length)
	        {
	                    System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length);
	        }
	        [DispId(61)]
	        public void Sort(int index, int length, IComparer comparer)
	        {
	                    System.Array.Sort(_array, (int)index, (int)length, comparer==null?(System.Collections.IComparer)null:comparer.AsObject);
	        }
	        [DispId(62)]
	        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
	        {
	                    System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length, comparer==null?(System.Collections.IComparer)null:comparer.AsObject);
	        }
	        [DispId(63)]
	        public Type GetType()
	        {
	            // Hides object.GetType and returns the runtime type of the wrapped array, not of
	            // the wrapper.
	            return (Type) _array.GetType();
	        }
	        [DispId(64)]
	        public object Unwrap()
	        {
	            // Returns the live array, the same reference the implicit conversion hands out.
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
	            return (Array)(_array);
	        }
	        [DispId(68)]
	        public void Resize(int newSize)
	        {
	                    // Array.Resize allocates a new array, copies min(old, new) elements and
	                    // stores it in _array. Growing 3 to 5 adds two nulls, and shrinking to 2
	                    // drops the last element. Raw references taken earlier, and wrappers that
	                    // share the old array, keep the old array and stop seeing changes. A
	                    // negative size throws ArgumentOutOfRangeException.
	                    System.Array.Resize(ref _array, (int)newSize);
	        }
	        [DispId(69)]
	        public Type GetWrappedType() { return (Type)base.GetType(); }
	        [DispId(70)]
	        public GenericReadOnlyCollection AsReadOnly()
	        {
	            // The read-only view reads through to the current array, so later writes show in
	            // it until Resize replaces the array.
	            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
	        }
	        [DispId(71)]
	        public bool Exists(GenericPredicate match)
	        {
	            // The lambda unwraps match and casts it to
	            // Predicate<BindingElementExtensionElement> each time it runs, once for each
	            // element tested. A wrapped delegate of another type throws InvalidCastException
	            // at the first element. An empty array returns false without unwrapping match.
	            return (bool)(System.Array.Exists(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(72)]
	        public BindingElementExtensionElement Find(GenericPredicate match)
	        {
	            // Returns the first element the predicate accepts, or null when none does, so a
	            // null result also occurs when the matching slot itself holds null.
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(System.Array.Find(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(73)]
	        public BindingElementExtensionElementArray FindAll(GenericPredicate match)
	        {
	            // Array.FindAll returns a new array, and the cast goes through the implicit
	            // operator to a new wrapper. No match gives a wrapper around an empty array, not
	            // null.
	            return (BindingElementExtensionElementArray)(System.Array.FindAll(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(74)]
	        public int FindIndex(GenericPredicate match)
	        {
	            return (int)(System.Array.FindIndex(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(75)]
	        public int FindIndex(int startIndex, GenericPredicate match)
	        {
	            // Tests from startIndex to the end and returns the absolute index of the first
	            // match, or -1.
	            return (int)(System.Array.FindIndex(_array, (int)startIndex, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(76)]
	        public int FindIndex(int startIndex, int count, GenericPredicate match)
	        {
	            // Tests only count elements starting at startIndex. startIndex + count must not
	            // pass Length.
	            return (int)(System.Array.FindIndex(_array, (int)startIndex, (int)count, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(77)]
	        public BindingElementExtensionElement FindLast(GenericPredicate match)
	        {
	            // Scans from the end and returns the last accepted element, or null when none is
	            // accepted.
	            return (BindingElementExtensionElement)(System.ServiceModel.Configuration.BindingElementExtensionElement)(System.Array.FindLast(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(78)]
	        public int FindLastIndex(GenericPredicate match)
	        {
	            return (int)(System.Array.FindLastIndex(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(79)]
	        public int FindLastIndex(int startIndex, GenericPredicate match)
	        {
	            // Scans backward from startIndex toward 0, the same direction LastIndexOf uses.
	            return (int)(System.Array.FindLastIndex(_array, (int)startIndex, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(80)]
	        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
	        {
	            return (int)(System.Array.FindLastIndex(_array, (int)startIndex, (int)count, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
	        [DispId(81)]
	        public void ForEach(GenericAction action)
	        {
	                    // The action is unwrapped and cast to
	                    // Action<BindingElementExtensionElement> for each element, and it runs in
	                    // index order. It can change element contents but cannot replace slots.
	                    System.Array.ForEach(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => ((Action<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(action))(a));
	        }
	        [DispId(82)]
	        public bool TrueForAll(GenericPredicate match)
	        {
	            // Returns true for an empty array, and stops at the first element the predicate
	            // rejects.
	            return (bool)(System.Array.TrueForAll(_array, (System.ServiceModel.Configuration.BindingElementExtensionElement a) => (bool)(((Predicate<System.ServiceModel.Configuration.BindingElementExtensionElement>)ClrUtils.UnwrapObject(match))(a))));
	        }
            #endregion
       } 	
}
