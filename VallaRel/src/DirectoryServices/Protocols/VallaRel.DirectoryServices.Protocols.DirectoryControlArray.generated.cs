namespace VallaRel.DirectoryServices.Protocols
{
    using System;
    using System.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;

	/// <summary>
	/// DirectoryControlArray designed to be wrapped by DirectoryControlArray
	/// </summary>	
	public class DirectoryControlArray : IClrObject
	{
		#region Constructor, Destructor, Converter, Helper
		/// <summary>
		/// DirectoryControlArray wrapper for DirectoryControlArray
		/// </summary>
		/// <param name="array"></param>
		public DirectoryControlArray(System.Array array) 
		{
			// Throws InvalidCastException unless the array is exactly a DirectoryControl[] (or a
			// covariant array of a derived control type); a null array is stored as null and every
			// member then throws.
			_array = (System.DirectoryServices.Protocols.DirectoryControl[])array; 	
		}

		/// <summary>
		/// DirectoryControlArray wrapper for DirectoryControlArray
		/// </summary>
		/// <param name="array"></param>
		public DirectoryControlArray(System.DirectoryServices.Protocols.DirectoryControl[] array) 
		{
			// The caller's array is stored by reference, so writes through this wrapper and
			// through the caller's reference affect the same elements.
			_array = array; 	
		}

		/// <summary>
		/// DirectoryControlArray wrapper for DirectoryControlArray
		/// </summary>
		/// <param name="Capacity"></param>
		public DirectoryControlArray(Int32 Capacity) 
		{
			// All slots start as null; a negative Capacity throws OverflowException.
			_array = new System.DirectoryServices.Protocols.DirectoryControl[Capacity]; 	
		}
		/// <summary>
		/// DirectoryControlArray wrapper for DirectoryControlArray
		/// </summary>
		/// <param name="array"></param>
		public DirectoryControlArray(ClrObject array) 
		{
            // A wrapper that arrives inside a ClrObject shares its backing array rather than
            // copying it, so both wrappers see each other's changes.
            if (array.Unwrap() is DirectoryControlArray)
            {
                _array = (array.Unwrap() as DirectoryControlArray)._array;
            }
            else if (array.IsArray)
            {
                // Any other array is unwrapped and cast, which throws unless its runtime type is
                // assignable to DirectoryControl[].
                _array = (System.DirectoryServices.Protocols.DirectoryControl[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A single non-array value becomes a one-element array; a value that is not a
                // DirectoryControl throws InvalidCastException here.
                _array = new System.DirectoryServices.Protocols.DirectoryControl[] {(System.DirectoryServices.Protocols.DirectoryControl)array.Unwrap()};
            }
		}


        /// <summary>
        /// Destructor
        /// </summary>
		~DirectoryControlArray()
		{
            // Only clears the field; the array itself is still reachable from anyone else holding
            // it.
            _array = null;
		}


		#region Conversion
        /// <summary>
        /// Convert DirectoryControlArray to DirectoryControlArray
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
		public static implicit operator DirectoryControlArray(System.DirectoryServices.Protocols.DirectoryControl[] array)
		{
			// Null maps to null so a null .NET array never becomes a wrapper around nothing.
			if (array == null) {return null;}
			return new DirectoryControlArray(array); 
		}

        /// <summary>
        /// Convert DirectoryControlArray to DirectoryControlArray
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator System.DirectoryServices.Protocols.DirectoryControl[] (DirectoryControlArray array)
		{
			if (array == null) {return null;}
			// Hands back the live backing array, not a copy.
			return array._array;
		}

        /// <summary>
        /// ClrObject constructor
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator DirectoryControlArray(ClrObject array) 
        {
            // Null stays null instead of reaching the constructor, where Unwrap would be called on
            // it.
            if (array == null){return null;}

            return new DirectoryControlArray(array); 
        }
#pragma warning restore 1591

        /// <summary>
        /// IClrObject constructor
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
		public static implicit operator ClrObject(DirectoryControlArray array) 
		{
		    if (array == null) { return null; }

		    // The ClrObject holds this wrapper, not the bare array, which is what the wrapper
		    // branch of the ClrObject constructor recognises.
		    return new ClrObject(array);
		}
#pragma warning restore 1591

		#endregion Conversion


        /// <summary>
        /// InternalType
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryControl[] _array;
            
		#endregion Constructor, Destructor, Converter, Helper  


		#region Property

		/// <summary>
		/// This property is for accessing DirectoryControlArray.IsFixedSize
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Boolean IsFixedSize
		{
			get
			{
				// Always true for a single-dimension .NET array; Resize replaces the array instead
				// of growing it.
				return _array.IsFixedSize;
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray.IsReadOnly
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Boolean IsReadOnly
		{
			get
			{
				// Always false for a .NET array.
				return _array.IsReadOnly;
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray.IsSynchronized
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Boolean IsSynchronized
		{
			get
			{
				// Always false for a .NET array; callers needing locking must lock SyncRoot
				// themselves.
				return _array.IsSynchronized;
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray.Length
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Length
		{
			get
			{
				return _array.Length;
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray.LongLength
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Int64 LongLength
		{
			get
			{
				// Uses the 32-bit Length widened to long; for a single-dimension array this equals
				// the true element count.
				return _array.Length;
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray.Rank
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Int32 Rank
		{
			get
			{
				// Always 1 here because the backing field is a single-dimension array.
				return _array.Rank;
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray.SyncRoot
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Object  SyncRoot
		{
			get
			{
				// For an array this is the array itself, so after Resize the root changes to the
				// new array.
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// ClrObject accessor for SyncRoot
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject  SyncRoot_
		{
			get
			{
				// Same object as SyncRoot, packed for COM callers that cannot take a raw object.
				return _array.SyncRoot.AsClrObject();
			}
		}

		/// <summary>
		/// This property is for accessing DirectoryControlArray[]
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public DirectoryControl this[int Index]
		{
            // Routes through GetValue(int) so the indexer and GetValue share bounds checks and
            // wrapping.
            get { return GetValue(Index); }
            // Routes through SetValue(value, int); an index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            set { SetValue(value, Index); }
		}
		#endregion Property


		#region Method

        /// <summary>
		/// Calls System.Array.BinarySearch(T[],T)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to last parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		[System.Runtime.InteropServices.DispId(9)]
		public Int32 BinarySearch(DirectoryControl value)
		{
            // The array must already be sorted by the same default ordering, or the result is
            // undefined; a negative result is the bitwise complement of the insertion point, e.g.
            // -3 means insert at 2.
            return Array.BinarySearch(_array, (System.DirectoryServices.Protocols.DirectoryControl)value);
		}

		/// <summary>
		/// Calls System.Array.BinarySearch(System.Array,System.Object,System.Collections.IComparer)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="comparer">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: IComparer
		/// </param>
		[System.Runtime.InteropServices.DispId(10)]
		public Int32 BinarySearch(DirectoryControl value,IComparer comparer)
		{
            // A null comparer falls back to each element's IComparable; with neither, the search
            // throws InvalidOperationException.
            return Array.BinarySearch(_array, (object)(System.DirectoryServices.Protocols.DirectoryControl)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Calls System.Array.BinarySearch(T[],int,int,T)
		/// of the wrapped object.
		/// </summary>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="value">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		[System.Runtime.InteropServices.DispId(11)]
		public Int32 BinarySearch(Int32 index,Int32 length,DirectoryControl value)
		{
            // Searches only index..index+length-1; the range must lie inside the array or
            // ArgumentException is thrown.
            return Array.BinarySearch(_array, index, length, (System.DirectoryServices.Protocols.DirectoryControl)value);
		}

		/// <summary>
		/// Calls System.Array.BinarySearch(System.Array,int,int,System.Object,System.Collections.IComparer)
		/// of the wrapped object.
		/// </summary>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="value">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="comparer">
		/// Equivalent to 5nd parameter in the object's method.
		/// Wrapped by: IComparer
		/// </param>
		[System.Runtime.InteropServices.DispId(12)]
		public Int32 BinarySearch(Int32 index,Int32 length,DirectoryControl value,IComparer comparer)
		{
            // The value is boxed to object to select the non-generic overload that accepts an
            // IComparer.
            return Array.BinarySearch(_array, index, length, (object)(System.DirectoryServices.Protocols.DirectoryControl)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Calls System.Array.Clear(System.Array,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(Int32 index,Int32 length)
		{
            // Sets the range to null rather than removing entries, so Length is unchanged; for
            // example Clear(1, 2) on five items leaves slots 1 and 2 null.
            Array.Clear(_array, index, length);
		}

		/// <summary>
		/// Creates a shallow copy of this wrapper.
		/// </summary>
		/// <remarks>
		/// Returns a DirectoryControlArray over its own shallow copy of the wrapped array.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(14)]
		public DirectoryControlArray Clone()
		{
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DirectoryControlArray((System.DirectoryServices.Protocols.DirectoryControl[])_array?.Clone());
		}

		/// <summary>
		/// Calls System.Array.ConstrainedCopy(System.Array,int,System.Array,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="sourceIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="destinationArray">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="destinationIndex">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 5nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex,VallaRel.Array destinationArray,Int32 destinationIndex,Int32 length)
		{
            // Either every element is copied or the destination is left unchanged, which requires
            // element types that convert without a cast.
            Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Calls System.Array.Copy(System.Array,System.Array,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="destinationArray">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(VallaRel.Array destinationArray,Int32 length)
		{
            // Copies the first length elements into the destination starting at its index 0.
            Array.Copy(_array, (System.Array)destinationArray, length);
		}

		/// <summary>
		/// Calls System.Array.Copy(System.Array,System.Array,long)
		/// of the wrapped object.
		/// </summary>
		/// <param name="destinationArray">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(VallaRel.Array destinationArray,Int64 length)
		{
            Array.Copy(_array, (System.Array)destinationArray, length);
		}

		/// <summary>
		/// Calls System.Array.Copy(System.Array,int,System.Array,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="sourceIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="destinationArray">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="destinationIndex">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 5nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(Int32 sourceIndex,VallaRel.Array destinationArray,Int32 destinationIndex,Int32 length)
		{
            // Overlapping ranges within the same array are handled as if copied through a
            // temporary buffer.
            Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Calls System.Array.Copy(System.Array,long,System.Array,long,long)
		/// of the wrapped object.
		/// </summary>
		/// <param name="sourceIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		/// <param name="destinationArray">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="destinationIndex">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		/// <param name="length">
		/// Equivalent to 5nd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(Int64 sourceIndex,VallaRel.Array destinationArray,Int64 destinationIndex,Int64 length)
		{
            // Each long argument must still fit in an int range, or ArgumentOutOfRangeException is
            // thrown.
            Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Calls System.Array.CopyTo(System.Array,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="array">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(VallaRel.Array array,Int32 index)
		{
            // The destination must have room for Length elements starting at index, e.g. 3 items
            // at index 2 need a length of at least 5.
            this._array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		/// Calls System.Array.CopyTo(System.Array,long)
		/// of the wrapped object.
		/// </summary>
		/// <param name="array">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(VallaRel.Array array,Int64 index)
		{
            this._array.CopyTo((System.Array)array, index);
		}

		/// <remarks>
		/// Returns System.Collections.IEnumerator wrapped by: IEnumerator
		/// </remarks>
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
            // Enumerates the array as it stands; changing Length through Resize does not affect an
            // enumerator already handed out, which still walks the old array.
            return (IEnumerator)_array.GetEnumerator().Wrap<IEnumerator>();
		}

		/// <remarks>
		/// Returns System.ICloneable wrapped by: ICloneable
		/// </remarks>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
            // Cloning through this interface makes a shallow copy of the array: the elements stay
            // shared.
            return _array.Wrap<VallaRel.ICloneable>();
		}

		/// <remarks>
		/// Returns System.Collections.IList wrapped by: IList
		/// </remarks>
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
            // The IList view is fixed-size, so Add and Remove through it throw
            // NotSupportedException.
            return (IList)_array.Wrap<IList>();
		}

		/// <remarks>
		/// Returns System.Collections.ICollection wrapped by: ICollection
		/// </remarks>
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
            return (ICollection)_array.Wrap<ICollection>();
		}

		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
            // Only dimension 0 is valid because Rank is 1; other values throw
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
		}

		/// <remarks>
		/// Returns System.Int64 wrapped by: long
		/// </remarks>
		[System.Runtime.InteropServices.DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
            return _array.GetLongLength(dimension);
		}

		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
            // Always 0 for this vector type.
            return _array.GetLowerBound(dimension);
		}

		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
            // Length - 1, so an empty array reports -1.
            return _array.GetUpperBound(dimension);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(30)]
		public DirectoryControl GetValue(Int32 index)
		{
            // An empty slot yields null, which the conversion to the wrapper type may pass through
            // as null.
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue(index);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(31)]
		public DirectoryControl GetValue(Int64 index)
		{
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue(index);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(32)]
		public DirectoryControl GetValue(Int32Array indices)
		{
            // indices must hold exactly Rank (1) entries or ArgumentException is thrown.
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue((int[])indices);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(33)]
		public DirectoryControl GetValue(Int64Array indices)
		{
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue((long[])indices);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(34)]
		public DirectoryControl GetValue(Int32 index1,Int32 index2)
		{
            // The two- and three-index forms always throw ArgumentException here because Rank is
            // 1.
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue(index1, index2);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(35)]
		public DirectoryControl GetValue(Int64 index1,Int64 index2)
		{
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue(index1, index2);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(36)]
		public DirectoryControl GetValue(Int32 index1,Int32 index2,Int32 index3)
		{
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue(index1, index2, index3);
		}

		/// <remarks>
		/// Returns System.Object wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(37)]
		public DirectoryControl GetValue(Int64 index1,Int64 index2,Int64 index3)
		{
            return (DirectoryControl)(System.DirectoryServices.Protocols.DirectoryControl)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Calls System.Array.IndexOf(T[],T)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(38)]
		public Int32 IndexOf(DirectoryControl value)
		{
            // Compares with the element type's default equality, which is reference equality
            // unless DirectoryControl overrides Equals; -1 means not found.
            return Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryControl)value);
		}

		/// <summary>
		/// Calls System.Array.IndexOf(T[],T,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="startIndex">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(39)]
		public Int32 IndexOf(DirectoryControl value,Int32 startIndex)
		{
            return Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryControl)value, startIndex);
		}

		/// <summary>
		/// Calls System.Array.IndexOf(T[],T,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="startIndex">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="count">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(40)]
		public Int32 IndexOf(DirectoryControl value,Int32 startIndex,Int32 count)
		{
            // Searches startIndex..startIndex+count-1; the range must lie within the array.
            return Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryControl)value, startIndex, count);
		}

		/// <summary>
		/// Runs parameterless value-type constructors; for this reference-element array it leaves
		/// the contents unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
            _array.Initialize();
		}

		/// <summary>
		/// Calls System.Array.LastIndexOf(T[],T)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(42)]
		public Int32 LastIndexOf(DirectoryControl value)
		{
            return Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryControl)value);
		}

		/// <summary>
		/// Calls System.Array.LastIndexOf(T[],T,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="startIndex">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(43)]
		public Int32 LastIndexOf(DirectoryControl value,Int32 startIndex)
		{
            // Searches backwards from startIndex towards index 0.
            return Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryControl)value, startIndex);
		}

		/// <summary>
		/// Calls System.Array.LastIndexOf(T[],T,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="startIndex">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="count">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(44)]
		public Int32 LastIndexOf(DirectoryControl value,Int32 startIndex,Int32 count)
		{
            // Searches count elements ending at startIndex, e.g. startIndex 4 and count 2 checks 4
            // and 3.
            return Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryControl)value, startIndex, count);
		}

		/// <summary>
		/// Reverses in place, so every holder of the shared array sees the new order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
            Array.Reverse(_array);
		}

		/// <summary>
		/// Calls System.Array.Reverse(System.Array,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(Int32 index,Int32 length)
		{
            Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(DirectoryControl value,Int32 index)
		{
            // The cast only type-checks the wrapper conversion; null writes an empty slot.
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, index);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,long)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(DirectoryControl value,Int64 index)
		{
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, index);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,int[])
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="indices">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Int32Array
		/// </param>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(DirectoryControl value,Int32Array indices)
		{
            // indices must hold exactly one entry because Rank is 1.
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, (int[])indices);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,long[])
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="indices">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Int64Array
		/// </param>
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(DirectoryControl value,Int64Array indices)
		{
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, (long[])indices);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="index1">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="index2">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(DirectoryControl value,Int32 index1,Int32 index2)
		{
            // The multi-index SetValue forms throw ArgumentException here because Rank is 1.
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, index1, index2);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,long,long)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="index1">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		/// <param name="index2">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(DirectoryControl value,Int64 index1,Int64 index2)
		{
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, index1, index2);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,int,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="index1">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="index2">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="index3">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(DirectoryControl value,Int32 index1,Int32 index2,Int32 index3)
		{
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, index1, index2, index3);
		}

		/// <summary>
		/// Calls System.Array.SetValue(System.Object,long,long,long)
		/// of the wrapped object.
		/// </summary>
		/// <param name="value">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: DirectoryControl
		/// </param>
		/// <param name="index1">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		/// <param name="index2">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		/// <param name="index3">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: long
		/// </param>
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(DirectoryControl value,Int64 index1,Int64 index2,Int64 index3)
		{
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryControl)value, index1, index2, index3);
		}

		/// <summary>
		/// Requires elements to implement IComparable or throws InvalidOperationException; the sort
		/// is not stable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
            Array.Sort(_array);
		}

		/// <summary>
		/// Calls System.Array.Sort(System.Array,System.Array)
		/// of the wrapped object.
		/// </summary>
		/// <param name="keys">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="items">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(VallaRel.Array keys,VallaRel.Array items)
		{
            // Sorts the given arrays only; the wrapped array is not touched.
            Array.Sort((System.Array)keys, (System.Array)items);
		}

		/// <summary>
		/// Calls System.Array.Sort(System.Array,System.Collections.IComparer)
		/// of the wrapped object.
		/// </summary>
		/// <param name="comparer">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: IComparer
		/// </param>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
            // A null comparer falls back to the default element ordering.
            Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Calls System.Array.Sort(System.Array,System.Array,System.Collections.IComparer)
		/// of the wrapped object.
		/// </summary>
		/// <param name="keys">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="items">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="comparer">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: IComparer
		/// </param>
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(VallaRel.Array keys,VallaRel.Array items,IComparer comparer)
		{
            Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Calls System.Array.Sort(T[],int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(Int32 index,Int32 length)
		{
            // Sorts only index..index+length-1 and leaves the rest in place.
            Array.Sort(_array, index, length);
		}

		/// <summary>
		/// Calls System.Array.Sort(System.Array,System.Array,int,int)
		/// of the wrapped object.
		/// </summary>
		/// <param name="keys">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="items">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="index">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(VallaRel.Array keys,VallaRel.Array items,Int32 index,Int32 length)
		{
            // keys and items must be paired arrays; the wrapped array takes no part.
            Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		/// <summary>
		/// Calls System.Array.Sort(System.Array,int,int,System.Collections.IComparer)
		/// of the wrapped object.
		/// </summary>
		/// <param name="index">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="comparer">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: IComparer
		/// </param>
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(Int32 index,Int32 length,IComparer comparer)
		{
            Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Calls System.Array.Sort(System.Array,System.Array,int,int,System.Collections.IComparer)
		/// of the wrapped object.
		/// </summary>
		/// <param name="keys">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="items">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: Array
		/// </param>
		/// <param name="index">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="length">
		/// Equivalent to 4th parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="comparer">
		/// Equivalent to 5nd parameter in the object's method.
		/// Wrapped by: IComparer
		/// </param>
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(VallaRel.Array keys,VallaRel.Array items,Int32 index,Int32 length,IComparer comparer)
		{
            Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Calls System.Object.GetType()
		/// of the wrapped object.
		/// </summary>
		/// <remarks>
		/// Returns System.Type wrapped by: Type
		/// </remarks>
		[System.Runtime.InteropServices.DispId(63)]
		public new VallaRel.Type GetType()
		{
            // Reports the wrapped array's type, not this wrapper's; GetWrappedType gives the
            // wrapper's.
            return (VallaRel.Type)_array.GetType();
		}

		/// <summary>
		/// Unwraps the object to its native type.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(64)]
		public new object Unwrap()
		{
            // Returns the live array, so changes made through it show in this wrapper.
            return _array;
		}

		/// <summary>
		/// Get the pointer of the wrapped object.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
            return _array.AsPointer();
		}

		/// <summary>
		/// Convert the wrapped object to ClrObject.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
            return _array.AsClrObject();
		}

		/// <summary>
		/// Convert the wrapped object to Array.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Array AsArray()
		{
            return (VallaRel.Array)(System.Array)_array;
		}

		/// <summary>
		/// Set the size of the object.
		/// </summary>
		/// <param name="newSize"></param>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(Int32 newSize)
		{
            // Allocates a new array and copies min(old, new) elements, e.g. 5 to 3 keeps the first
            // three; other wrappers or callers holding the old array no longer see changes made
            // here afterwards.
            Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// Get the type of this wrapper object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public VallaRel.Type GetWrappedType()
		{
		    // base.GetType is used because this class hides GetType with the wrapped-array
		    // version.
		    return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Calls System.Array.AsReadOnly(T[])
		/// of the wrapped object.
		/// </summary>
		/// <remarks>
		/// Returns System.Collections.ObjectModel.ReadOnlyCollection wrapped by: GenericReadOnlyCollection
		/// </remarks>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
            // The read-only view reflects later element writes to the current array but not a
            // later Resize.
            return Array.AsReadOnly(this._array).Wrap<GenericReadOnlyCollection>();
		}

		/// <summary>
		/// Determines whether
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns System.Boolean wrapped by: bool
		/// </remarks>
		[System.Runtime.InteropServices.DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
            // The predicate is unwrapped on every element; a null match, or one that is not a
            // Predicate of DirectoryControl, throws during the call.
            return Array.Exists(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(72)]
		public DirectoryControl Find(GenericPredicate match)
		{
            // Returns null when nothing matches, which cannot be told apart from a matching null
            // slot.
            return (DirectoryControl)Array.Find(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: DirectoryControlArray
		/// </remarks>
		[System.Runtime.InteropServices.DispId(73)]
		public DirectoryControlArray FindAll(GenericPredicate match)
		{
            // Builds a new array of the matches, so the result does not share storage with this
            // one; no match gives an empty array.
            return (DirectoryControlArray)Array.FindAll(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
            // Returns -1 when no element matches.
            return Array.FindIndex(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="startIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(75)]
		public Int32 FindIndex(Int32 startIndex,GenericPredicate match)
		{
            return Array.FindIndex(this._array, startIndex, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="startIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="count">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(76)]
		public Int32 FindIndex(Int32 startIndex,Int32 count,GenericPredicate match)
		{
            // Searches startIndex..startIndex+count-1, which must lie within the array.
            return Array.FindIndex(this._array, startIndex, count, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(77)]
		public DirectoryControl FindLast(GenericPredicate match)
		{
            return (DirectoryControl)Array.FindLast(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
            return Array.FindLastIndex(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="startIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex,GenericPredicate match)
		{
            return Array.FindLastIndex(this._array, startIndex, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Finds
		/// of the wrapped object.
		/// </summary>
		/// <param name="startIndex">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="count">
		/// Equivalent to 3rd parameter in the object's method.
		/// Wrapped by: int
		/// </param>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns T wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex,Int32 count,GenericPredicate match)
		{
            // Searches count elements backwards ending at startIndex.
            return Array.FindLastIndex(this._array, startIndex, count,(System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		/// <summary>
		/// Calls System.Array.ForEach(T[],System.Action`1<T>)
		/// of the wrapped object.
		/// </summary>
		/// <param name="action">
		/// Equivalent to 2nd parameter in the object's method.
		/// Wrapped by: GenericAction
		/// </param>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
            // The action must not resize this wrapper mid-loop, since the loop keeps walking the
            // old array.
            Array.ForEach(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Action<System.DirectoryServices.Protocols.DirectoryControl>)action.UnwrapObject())(a));
		}

		/// <summary>
		/// Determines whether
		/// of the wrapped object.
		/// </summary>
		/// <param name="match">
		/// GenericPredicate to test.
		/// Wrapped by: GenericPredicate
		/// </param>
		/// <remarks>
		/// Returns System.Boolean wrapped by: bool
		/// </remarks>
		[System.Runtime.InteropServices.DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
            // An empty array returns true because no element fails the test.
            return Array.TrueForAll(this._array, (System.DirectoryServices.Protocols.DirectoryControl a) => ((Predicate<System.DirectoryServices.Protocols.DirectoryControl>)match.UnwrapObject())(a));
		}

		#endregion Method


	}//class DirectoryControlArray
}//namespace VallaRel.DirectoryServices.Protocols
