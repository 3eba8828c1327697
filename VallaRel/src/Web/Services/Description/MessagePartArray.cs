using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
	/// <summary>
	/// 	Wrapper definition for the object type "Array"
	/// </summary>
	/// 
	public class MessagePartArray : IClrObject
	{
		#region private definitions

		/// <summary>
		/// The single wrapped array; every member below forwards to it, so a null here makes each
		/// member throw NullReferenceException.
		/// </summary>
		private System.Web.Services.Description.MessagePart[] _array;

		/// <summary>
		/// 	initializes this array-wrapper from a CLR array
		/// </summary>
		/// <param name="array"> the CLR array </param>
		/// 
		public MessagePartArray(
			System.Array array
			)
		{
			// The explicit cast throws InvalidCastException unless the array's element type
			// converts to MessagePart; a null array passes through as null.
			_array = (System.Web.Services.Description.MessagePart[])array;
		}

		/// <summary>
		/// 	initializes this array-wrapper from a CLR array
		/// </summary>
		/// <param name="array"> the CLR array </param>
		/// 
		public MessagePartArray(
			System.Web.Services.Description.MessagePart[] array
			)
		{
			// The array is stored by reference, not copied, so changes made through this wrapper
			// and through the caller's array are visible to both.
			_array = array;
		}

		/// <summary>
		/// 	initializes this array-wrapper - creates a CLR array of
		/// 	the specified size
		/// </summary>
		/// <param name="Capacity"> the length of the CLR array to be created </param>
		/// 
		public MessagePartArray(
			int Capacity
			)
		{
			// Elements start as null. A negative Capacity throws OverflowException.
			this._array = new System.Web.Services.Description.MessagePart[ Capacity ];
		}

		/// <summary>
		/// 	initializes this array-wrapper from the specified ClrObject.
		/// 	If that ClrObject is a MessagePartArray then its value is just copied,
		/// 	otherwise its converted to a MessagePartArray (if this cast is at all possible...)
		/// </summary>
		/// <param name="array"> a BELDATEC array or MessagePartArray</param>
		/// 
		public MessagePartArray(
			ClrObject array
			)
		{
			// If the argument already wraps a MessagePartArray, this wrapper shares that wrapper's
			// array rather than copying it. The argument must not be null, because Unwrap is
			// called on it directly.
			if ( array.Unwrap() is MessagePartArray )
				this._array = (array.Unwrap() as MessagePartArray)._array;
			else
			{
				// An array argument is unwrapped element for element. Any other single object
				// becomes a one-element array, and the cast throws InvalidCastException if that
				// object is not a native MessagePart.
				if ( array.IsArray )
					this._array = (System.Web.Services.Description.MessagePart[])ClrUtils.UnWrapArray( array );
				else
					this._array = new System.Web.Services.Description.MessagePart[]{ (System.Web.Services.Description.MessagePart)array.Unwrap() };
			}
		}



		~MessagePartArray()
		{
			this._array = null;
		}


		/// <summary>
		/// 	Cast a CLR array of type 
		/// 	"MessagePart[]"
		/// 	to this wrapper
		/// </summary>
		/// <param name="array"> the CLR array </param>
		/// 
		public static implicit operator MessagePartArray( 
			System.Web.Services.Description.MessagePart[] array 
			)
		{
			// Null maps to null, never to a wrapper around a null array.
			return ( array == null ? null : new MessagePartArray(array) );
		}


		/// <summary>
		/// 	Cast this wrapper to a CLR array of type
		/// 	"MessagePart[]"
		/// </summary>
		/// <param name="array"> the wrapper array </param>
		/// 
		public static implicit operator System.Web.Services.Description.MessagePart[]( 
			MessagePartArray array
			)
		{
			// Hands out the wrapped array itself, so writes through the result change this
			// wrapper's contents.
			return ( array == null ? null : array._array );
		}


		/// <summary>
		/// 	Cast a BELDATEC array to an array of type
		/// 	"MessagePartArray"
		/// </summary>
		/// <param name="array"> the BELDATEC array </param>
		/// 
		public static implicit operator MessagePartArray(
			ClrObject array
			)
		{
			// Null maps to null; any other value goes through the ClrObject constructor and its
			// rules.
			return ( array == null ? null : new MessagePartArray(array));
		}


		/// <summary>
		/// 	Cast this wrapper to a BELDATEC array
		/// </summary>
		/// <param name="array"> the wrapper array </param>
		/// 
		public static implicit operator ClrObject(
			MessagePartArray array
			)
		{
			// Wraps this wrapper object itself, not its array, so unwrapping the result yields
			// this wrapper.
			return ( array == null ? null : new ClrObject(array));
		}
		#endregion


		#region public interface to the object "Array",
		#region properties

		/// <summary>
		/// 	equiv. to property IsFixedSize of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize 
		{ 
			get { return _array.IsFixedSize; }
		}


		/// <summary>
		/// 	equiv. to property IsReadOnly of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly 
		{ 
			get { return _array.IsReadOnly; }
		}


		/// <summary>
		/// 	equiv. to property IsSynchronized of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized 
		{ 
			get { return _array.IsSynchronized; }
		}


		/// <summary>
		/// 	equiv. to property Length of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length 
		{ 
			get { return _array.Length; }
		}


		/// <summary>
		/// 	equiv. to property LongLength of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public  long LongLength 
		{ 
			// The value is read from Length and widened to long.
			get { return _array.Length; }
		}


		/// <summary>
		/// 	equiv. to property Rank of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank 
		{ 
			get { return _array.Rank; }
		}


		/// <summary>
		/// 	equiv. to property SyncRoot of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot 
		{ 
			get { return _array.SyncRoot; }
		}


		/// <summary>
		/// 	equiv. to property SyncRoot of BELDATEC classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject SyncRoot_ 
		{ 
			// Same object as SyncRoot, returned in the scripting host's object form.
			get { return ClrUtils.AsClrObject( _array.SyncRoot ); }
		}


		/// <summary>
		/// 	equiv. to property this[] of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public MessagePart this[ int Index ]
		{
			// The indexer routes through GetValue and SetValue, so it has the same bounds checks.
			// Note that SetValue takes the value first and the index second.
			get{ return this.GetValue(Index); }
			set{ this.SetValue(value, Index); }
		}
		#endregion


		#region methods

		/// <summary>
		/// 	equiv. to method BinarySearch() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public int BinarySearch(
			MessagePart value
			)
		{
			// The array must already be sorted by the default comparer. A miss returns the bitwise
			// complement of the insertion point; for example -3 means the value would go at index
			// 2. The wrapper is converted to the native part by its implicit operator, and a null
			// wrapper becomes null.
			return System.Array.BinarySearch<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value
				);
		}


		/// <summary>
		/// 	equiv. to method BinarySearch() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public int BinarySearch(
			MessagePart value,
			VallaRel.Collections.IComparer comparer
			)
		{
			// A null comparer is passed on as null, which makes the search use the default
			// comparison.
			return System.Array.BinarySearch(
				_array as System.Array,
				(System.Web.Services.Description.MessagePart)value,
				comparer == null ? null : comparer.AsObject
				);
		}


		/// <summary>
		/// 	equiv. to method BinarySearch() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public int BinarySearch(
			int index, 
			int length, 
			MessagePart value
			)
		{
			// Only the range from index to index+length-1 is searched, and it must be sorted. A
			// miss inside the range returns the complement of the insertion point within the whole
			// array.
			return System.Array.BinarySearch<System.Web.Services.Description.MessagePart>(
				_array, 
				index,
				length,
				(System.Web.Services.Description.MessagePart)value
				);
		}


		/// <summary>
		/// 	equiv. to method BinarySearch() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public int BinarySearch(
			int index, 
			int length, 
			MessagePart value,
			VallaRel.Collections.IComparer comparer
			)
		{
			return System.Array.BinarySearch(
				_array as System.Array,
				index,
				length,
				(System.Web.Services.Description.MessagePart)value,
				comparer == null ? null : comparer.AsObject
				);
		}


		/// <summary>
		/// 	equiv. to method Clear() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public void Clear(
			int index, 
			int length
			)
		{
			// Cleared elements become null; the length of the array does not change.
			System.Array.Clear(
				_array as System.Array,
				index,
				length
				);
		}


		/// <summary>
		/// 	Equivalent to method Clone of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public MessagePartArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new MessagePartArray((System.Web.Services.Description.MessagePart[])_array?.Clone());
		}


		/// <summary>
		/// 	equiv. to method ConstrainedCopy() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public void ConstrainedCopy(
			int sourceIndex, 
			VallaRel.Array destinationArray,
			int destinationIndex,
			int length
			)
		{
			// The copy happens completely or not at all. If any element cannot be stored in the
			// destination, the destination is left unchanged.
			System.Array.ConstrainedCopy(
				_array as System.Array,
				sourceIndex,
				(System.Array)destinationArray,
				destinationIndex,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method Copy() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void Copy(
			VallaRel.Array destinationArray,
			int length
			)
		{
			// Copies the first length elements into the start of the destination.
			System.Array.Copy(
				_array as System.Array,
				(System.Array)destinationArray,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method Copy() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public void Copy(
			VallaRel.Array destinationArray,
			long length
			)
		{
			System.Array.Copy(
				_array as System.Array,
				(System.Array)destinationArray,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method Copy() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Copy(
			int sourceIndex, 
			VallaRel.Array destinationArray,
			int destinationIndex,
			int length
			)
		{
			System.Array.Copy(
				_array as System.Array,
				sourceIndex,
				(System.Array)destinationArray,
				destinationIndex,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method Copy() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public void Copy(
			long sourceIndex, 
			VallaRel.Array destinationArray,
			long destinationIndex,
			long length
			)
		{
			System.Array.Copy(
				_array as System.Array,
				sourceIndex,
				(System.Array)destinationArray,
				destinationIndex,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method CopyTo() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void CopyTo(
			VallaRel.Array array,
			int index
			)
		{
			// The destination must have room for Length elements from index onward, or
			// ArgumentException is thrown.
			_array.CopyTo(
				(System.Array)array,
				index
				);
		}


		/// <summary>
		/// 	equiv. to method CopyTo() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void CopyTo(
			VallaRel.Array array,
			long index
			)
		{
			_array.CopyTo(
				(System.Array)array,
				index
				);
		}


		/// <summary>
		/// 	equiv. to CLR class "IEnumerator" to cast this array to that type
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the wrapped array directly, so it sees the array as it is when
			// it is read, not a copy.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _array.GetEnumerator() );
		}

		/// <summary>
		/// 	equiv. to CLR class "ICloneable" to cast this array to that type
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>( _array );
		}

		/// <summary>
		/// 	equiv. to CLR class "IList" to cast this array to that type
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>( _array );
		}

		/// <summary>
		/// 	equiv. to CLR class "ICollection" to cast this array to that type
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _array );
		}


		/// <summary>
		/// 	equiv. to method GetLength() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public int GetLength(
			int dimension
			)
		{
			// A one-dimensional array accepts only dimension 0; any other value throws
			// IndexOutOfRangeException.
			return _array.GetLength(
				dimension
				);
		}


		/// <summary>
		/// 	equiv. to method GetLongLength() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public long GetLongLength(
			int dimension
			)
		{
			return _array.GetLongLength(
				dimension
				);
		}


		/// <summary>
		/// 	equiv. to method GetLowerBound() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public int GetLowerBound(
			int dimension
			)
		{
			return _array.GetLowerBound(
				dimension
				);
		}


		/// <summary>
		/// 	equiv. to method GetUpperBound() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public int GetUpperBound(
			int dimension
			)
		{
			return _array.GetUpperBound(
				dimension
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public MessagePart GetValue(
			int index
			)
		{
			// Reads the element as object, casts it to the native part, then wraps it through the
			// implicit operator. A null element yields null rather than an empty wrapper.
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				index
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public MessagePart GetValue(
			long index
			)
		{
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				index
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public MessagePart GetValue(
			Int32Array indices
			)
		{
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				indices
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public MessagePart GetValue(
			Int64Array indices
			)
		{
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				indices
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public MessagePart GetValue(
			int index1, 
			int index2
			)
		{
			// The wrapped array always has rank 1, so the two- and three-index overloads throw
			// ArgumentException.
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				index1,
				index2
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public MessagePart GetValue(
			long index1, 
			long index2
			)
		{
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				index1,
				index2
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public MessagePart GetValue(
			int index1, 
			int index2, 
			int index3
			)
		{
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				index1,
				index2,
				index3
				);
		}


		/// <summary>
		/// 	equiv. to method GetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public MessagePart GetValue(
			long index1, 
			long index2, 
			long index3
			)
		{
			return (MessagePart) (System.Web.Services.Description.MessagePart)_array.GetValue(
				index1,
				index2,
				index3
				);
		}


		/// <summary>
		/// 	equiv. to method IndexOf() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public int IndexOf(
			MessagePart value
			)
		{
			// Matching uses the native part's Equals, and the first match wins. A value that is
			// not found returns -1.
			return System.Array.IndexOf<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value
				);
		}


		/// <summary>
		/// 	equiv. to method IndexOf() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public int IndexOf(
			MessagePart value, 
			int startIndex
			)
		{
			// The search runs from startIndex to the end. A startIndex greater than Length throws
			// ArgumentOutOfRangeException.
			return System.Array.IndexOf<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value,
				startIndex
				);
		}


		/// <summary>
		/// 	equiv. to method IndexOf() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public int IndexOf(
			MessagePart value, 
			int startIndex, 
			int count
			)
		{
			return System.Array.IndexOf<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value,
				startIndex,
				count
				);
		}


		/// <summary>
		/// 	equiv. to method Initialize() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Initialize()
		{
			// The elements are reference types, so Initialize leaves the array unchanged.
			_array.Initialize(
			);
		}


		/// <summary>
		/// 	equiv. to method LastIndexOf() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public int LastIndexOf(
			MessagePart value
			)
		{
			return System.Array.LastIndexOf<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value
				);
		}


		/// <summary>
		/// 	equiv. to method LastIndexOf() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public int LastIndexOf(
			MessagePart value, 
			int startIndex
			)
		{
			// The search runs backwards from startIndex toward index 0.
			return System.Array.LastIndexOf<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value,
				startIndex
				);
		}


		/// <summary>
		/// 	equiv. to method LastIndexOf() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public int LastIndexOf(
			MessagePart value, 
			int startIndex, 
			int count
			)
		{
			return System.Array.LastIndexOf<System.Web.Services.Description.MessagePart>(
				_array,
				(System.Web.Services.Description.MessagePart)value,
				startIndex,
				count
				);
		}


		/// <summary>
		/// 	equiv. to method Reverse() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Reverse()
		{
			// Reverses the elements in place; any holder of the same array sees the new order.
			System.Array.Reverse(
				_array as System.Array
				);
		}


		/// <summary>
		/// 	equiv. to method Reverse() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void Reverse(
			int index, 
			int length
			)
		{
			System.Array.Reverse(
				_array as System.Array,
				index,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public void SetValue(
			MessagePart value,
			int index
			)
		{
			// The wrapper is converted to the native part before it is stored. A null value stores
			// null.
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				index
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public void SetValue(
			MessagePart value,
			long index
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				index
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public void SetValue(
			MessagePart value,
			Int32Array indices
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				indices
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public void SetValue(
			MessagePart value,
			Int64Array indices
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				indices
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public void SetValue(
			MessagePart value,
			int index1, 
			int index2
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				index1,
				index2
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public void SetValue(
			MessagePart value,
			long index1, 
			long index2
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				index1,
				index2
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public void SetValue(
			MessagePart value,
			int index1, 
			int index2, 
			int index3
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				index1,
				index2,
				index3
				);
		}


		/// <summary>
		/// 	equiv. to method SetValue() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public void SetValue(
			MessagePart value,
			long index1, 
			long index2, 
			long index3
			)
		{
			_array.SetValue(
				(System.Web.Services.Description.MessagePart)value,
				index1,
				index2,
				index3
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public void Sort()
		{
			// Sorts with the default comparer. If any element cannot be compared,
			// InvalidOperationException is thrown.
			System.Array.Sort<System.Web.Services.Description.MessagePart>(
				_array
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public void Sort(
			VallaRel.Array keys,
			VallaRel.Array items
			)
		{
			// Only the two arrays passed in are sorted; each element of items moves together with
			// its key.
			System.Array.Sort(
				(System.Array)keys,
				(System.Array)items
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public void Sort(
			VallaRel.Collections.IComparer comparer
			)
		{
			// A null comparer falls back to the default comparison, with the same requirement as
			// Sort().
			System.Array.Sort(
				_array as System.Array,
				comparer == null ? null : comparer.AsObject
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public void Sort(
			VallaRel.Array keys,
			VallaRel.Array items,
			VallaRel.Collections.IComparer comparer
			)
		{
			System.Array.Sort(
				(System.Array)keys,
				(System.Array)items,
				comparer == null ? null : comparer.AsObject
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public void Sort(
			int index, 
			int length
			)
		{
			// Only the range from index to index+length-1 is sorted; elements outside it keep
			// their places.
			System.Array.Sort<System.Web.Services.Description.MessagePart>(
				_array,
				index,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public void Sort(
			VallaRel.Array keys,
			VallaRel.Array items,
			int index, 
			int length
			)
		{
			System.Array.Sort(
				(System.Array)keys,
				(System.Array)items,
				index,
				length
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public void Sort(
			int index, 
			int length, 
			VallaRel.Collections.IComparer comparer
			)
		{
			System.Array.Sort(
				_array as System.Array,
				index,
				length,
				comparer == null ? null : comparer.AsObject
				);
		}


		/// <summary>
		/// 	equiv. to method Sort() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public void Sort(
			VallaRel.Array keys,
			VallaRel.Array items,
			int index, 
			int length,
			VallaRel.Collections.IComparer comparer
			)
		{
			System.Array.Sort(
				(System.Array)keys,
				(System.Array)items,
				index,
				length,
				comparer == null ? null : comparer.AsObject
				);
		}
		#endregion

		#endregion


		#region ClrObject interface stuff

		/// <summary>
		/// 	Equiv. to CLR class method GetType()
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public new VallaRel.Type GetType()
		{
			// Reports the type of the wrapped native array, not the type of this wrapper;
			// GetWrappedType gives the wrapper's type.
			return _array.GetType();
		}


		/// <summary>
		/// 	Equiv. to CLR class method Unwrap()
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public object Unwrap()
		{
			// Returns the live array, not a copy.
			return _array;
		}


		/// <summary>
		/// 	equiv. to CLR class "AsPointer" to convert a "MessagePartArray" to an unsafe pointer
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _array );
		}

		/// <summary>
		/// 	equiv. to CLR class "AsClrObject" to convert a "MessagePartArray" to a BELDATEC object
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _array );
		}
		#endregion


		#region special members of class Array

		/// <summary>
		/// 	casts a "MessagePartArray" to a (BELDATEC) "Array"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public  VallaRel.Array AsArray()
		{
			// The array is cast to System.Array first so that the host Array conversion applies.
			return (VallaRel.Array) (System.Array) _array;
		}


		/// <summary>
		/// 	equiv. to method Resize() of CLR classes Array
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public  void Resize(
			int newSize
			)
		{
			// Resize allocates a new array, copies the elements that fit and replaces _array.
			// Other holders of the old array, such as clones or results of the implicit cast, no
			// longer see changes made here. For example, growing from 3 to 5 keeps the 3 elements
			// and adds 2 nulls. A negative newSize throws ArgumentOutOfRangeException.
			System.Array.Resize<System.Web.Services.Description.MessagePart>(
				ref _array,
				newSize
				);
		}
		#endregion

		#region special members of class Array<T>

		/// <summary>
		/// 	returns the type of this wrapper
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public new VallaRel.Type GetWrappedType()
		{
			// base.GetType gives this wrapper's own type, as opposed to the wrapped array's type.
			return (VallaRel.Type) base.GetType();
		}

		/// <summary>
		/// 	equiv. to method AsReadOnly() of CLR classes Array, returning a (BELDATEC) "ReadOnlyCollection"
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public  VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The collection is a read-only view over the current array, so later element writes
			// show through it. After a Resize it still refers to the old array.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( System.Array.AsReadOnly<System.Web.Services.Description.MessagePart>(_array) );
		}


		/// <summary>
		/// 	equiv. to method Exists() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public  bool Exists(
			GenericPredicate match
			)
		{
			// The match is unwrapped and cast again on every element. If it does not unwrap to a
			// Predicate of the native part, the first call throws InvalidCastException. An empty
			// array never calls it and returns false.
			return System.Array.Exists<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method Find() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public  MessagePart Find(
			GenericPredicate match
			)
		{
			// If no element matches, the result is null.
			return (MessagePart) System.Array.Find<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindAll() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public  MessagePartArray FindAll(
			GenericPredicate match
			)
		{
			// Returns a new array holding the matches in their original order. With no matches the
			// result is an empty array, not null.
			return (MessagePartArray) System.Array.FindAll<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindIndex() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public  int FindIndex(
			GenericPredicate match
			)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindIndex() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public  int FindIndex(
			int startIndex,
			GenericPredicate match
			)
		{
			// The search runs from startIndex to the end of the array.
			return System.Array.FindIndex<System.Web.Services.Description.MessagePart>(
				_array,
				startIndex,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindIndex() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public  int FindIndex(
			int startIndex,
			int count,
			GenericPredicate match
			)
		{
			// The search covers count elements starting at startIndex.
			return System.Array.FindIndex<System.Web.Services.Description.MessagePart>(
				_array,
				startIndex,
				count,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindLast() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public  MessagePart FindLast(
			GenericPredicate match
			)
		{
			// Returns the match with the highest index, or null if nothing matches.
			return (MessagePart) System.Array.FindLast<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindLastIndex() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public  int FindLastIndex(
			GenericPredicate match
			)
		{
			return System.Array.FindLastIndex<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindLastIndex() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public  int FindLastIndex(
			int startIndex,
			GenericPredicate match
			)
		{
			// The search runs backwards from startIndex toward index 0.
			return System.Array.FindLastIndex<System.Web.Services.Description.MessagePart>(
				_array,
				startIndex,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method FindLastIndex() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public  int FindLastIndex(
			int startIndex,
			int count,
			GenericPredicate match
			)
		{
			// The search runs backwards over count elements ending at startIndex.
			return System.Array.FindLastIndex<System.Web.Services.Description.MessagePart>(
				_array,
				startIndex,
				count,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}


		/// <summary>
		/// 	equiv. to method ForEach() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public  void ForEach(
			GenericAction action
			)
		{
			// The action is unwrapped on each call. Writes it makes to the array during the walk
			// are seen by later steps.
			System.Array.ForEach<System.Web.Services.Description.MessagePart>(
				_array,
				a => { ( (System.Action<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(action) ).Invoke(a); }
				);
		}


		/// <summary>
		/// 	equiv. to method TrueForAll() of CLR classes Array<T>
		/// </summary>
		/// 
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public  bool TrueForAll(
			GenericPredicate match
			)
		{
			// Returns true for an empty array without ever calling match.
			return System.Array.TrueForAll<System.Web.Services.Description.MessagePart>(
				_array,
				a => ( (System.Predicate<System.Web.Services.Description.MessagePart>) ClrUtils.UnwrapObject(match) ).Invoke(a)
				);
		}
		#endregion
	}
}
