/*
 * Wraps a one-dimensional array of framework DirectoryServer objects so that callers who see only
 * wrapper types can read, search, sort, copy and resize it. Members forward to System.Array or to
 * the held array, casting wrapper DirectoryServer values to the framework type on the way in and
 * back on the way out. The field _array is the only state. Constructors and implicit conversions
 * store the caller's array reference rather than copying it, so writes made here reach every other
 * holder of that array until Resize swaps in a new one. Predicate and action members unwrap the
 * supplied delegate each time an element is visited.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.DirectoryServices.ActiveDirectory
{
	public class DirectoryServerArray : IClrObject
	{
		/// <summary>
		/// Null when built from a null array; members that touch it then throw
		/// NullReferenceException or ArgumentNullException.
		/// </summary>
		private System.DirectoryServices.ActiveDirectory.DirectoryServer[] _array;

		/// <summary>
		/// The cast succeeds for DirectoryServer[] and for arrays of its subclasses such as
		/// DomainController[], and throws InvalidCastException for any other array type. A null
		/// array leaves _array null. With a subclass array, a later store of a plain
		/// DirectoryServer throws ArrayTypeMismatchException.
		/// </summary>
		public DirectoryServerArray ( System.Array array ) 
		{
			_array = (System.DirectoryServices.ActiveDirectory.DirectoryServer [])array; 
		}

		/// <summary>
		/// The reference is stored as given, so the caller and this wrapper share one array.
		/// </summary>
		public DirectoryServerArray ( System.DirectoryServices.ActiveDirectory.DirectoryServer [] array ) 
		{
			_array = array; 
		}

		/// <summary>
		/// Elements start as null, and a negative Capacity throws OverflowException.
		/// </summary>
		public DirectoryServerArray ( int Capacity )
		{
			_array = new System.DirectoryServices.ActiveDirectory.DirectoryServer[Capacity]; 
		}

		/// <summary>
		/// Handles three cases. Another DirectoryServerArray shares its array instance directly.
		/// Any other array is unwrapped by ClrUtils.UnWrapArray and cast. A single object becomes a
		/// one-element array.
		/// </summary>
		public DirectoryServerArray ( ClrObject array )
		{
			if ( array.Unwrap() is DirectoryServerArray )
			{
				_array = ((DirectoryServerArray) array.Unwrap() )._array;
				return;
			}
			else if ( array.IsArray )
			{
				_array = (System.DirectoryServices.ActiveDirectory.DirectoryServer[]) ClrUtils.UnWrapArray( ( object) array );
			}
			else
			{
				// A single item that is not a DirectoryServer throws InvalidCastException, while a
				// null item gives a one-element array holding null.
				_array = new System.DirectoryServices.ActiveDirectory.DirectoryServer[] { ( System.DirectoryServices.ActiveDirectory.DirectoryServer ) array.Unwrap() };
			}
		}
		
		~DirectoryServerArray()
		{
			_array = null;
		}

		/// <summary>
		/// This conversion and the next turn null into null instead of wrapping it. Neither one
		/// copies, so the wrapper and the plain array refer to the same storage.
		/// </summary>
		public static implicit operator DirectoryServerArray ( System.DirectoryServices.ActiveDirectory.DirectoryServer[] array)
		{
			if ( array == null ) 
			{
				return null;
			}
			return new DirectoryServerArray( array );
		}
		
        public static implicit operator System.DirectoryServices.ActiveDirectory.DirectoryServer [] ( DirectoryServerArray array)
		{
			if ( array == null ) 
			{
				return null;
			}
			return array._array;
		}

		/// <summary>
		/// Compares against a null ClrObject, so a null argument yields null rather than a wrapper
		/// over nothing.
		/// </summary>
		public static implicit operator DirectoryServerArray ( ClrObject array)
		{
			if ( array == ( ClrObject) null ) 
			{
				return null;
			}

			return new DirectoryServerArray ( array );
		}

		/// <summary>
		/// Wraps this wrapper, not its inner array; AsClrObject further down wraps the inner array
		/// instead.
		/// </summary>
		public static implicit operator ClrObject ( DirectoryServerArray array)
		{
			if ( array == null ) 
			{
				return null;
			}
			return new ClrObject( ( object) array );
		}
		
		/// <summary>
		/// Each DispId fixes the dispatch number that late-bound callers use, so changing one
		/// changes which member those callers reach. For an array this value is always true.
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		/// <summary>
		/// Always false for an array: elements can be replaced even though the length cannot
		/// change.
		/// </summary>
		[DispId(1)]
		public Boolean IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		/// <summary>
		/// Always false, so callers that need thread safety must lock SyncRoot themselves.
		/// </summary>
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

		/// <summary>
		/// Always 1, because the field's type is a single-dimensional array.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		/// <summary>
		/// For an array, SyncRoot is the array itself, so locking it locks on storage that other
		/// holders may share.
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// Returns the same object as SyncRoot, wrapped through ClrUtils.AsClrObject for callers
		/// that need a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject( _array.SyncRoot );
			}
		}
		
		/// <summary>
		/// Delegates to GetValue and SetValue; SetValue takes the value first and the index second,
		/// the same order as Array.SetValue.
		/// </summary>
		[DispId(8)]
		public VallaRel.DirectoryServices.ActiveDirectory.DirectoryServer this[ int Index ]
		{
			get
			{
				return GetValue( Index );
			}
			set
			{
				SetValue( value, Index );
			}
		}
    
		/// <summary>
		/// The array must already be sorted by the same ordering. On a miss the result is the
		/// bitwise complement of the insertion point, so a value that belongs between elements 0
		/// and 1 returns ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch ( DirectoryServer value )
		{
			return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value ); 
		}
		
		/// <summary>
		/// A null comparer is passed on as null, and Array.BinarySearch then falls back to the
		/// elements' own IComparable.
		/// </summary>
		[DispId(10)]
		public int BinarySearch ( DirectoryServer value, VallaRel.Collections.IComparer comparer )
		{
			return System.Array.BinarySearch( (System.Array)this._array, (object)(System.DirectoryServices.ActiveDirectory.DirectoryServer)value, comparer == null ? null : comparer.AsObject); 
		}
		
		/// <summary>
		/// Searches only the length elements that start at index; a range that runs outside the
		/// array throws.
		/// </summary>
		[DispId(11)]
		public int BinarySearch ( int index, int length, DirectoryServer value )
		{
			return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, index, length, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value ); 
		}
		
		[DispId(12)]
		public int BinarySearch ( int index, int length, DirectoryServer value, VallaRel.Collections.IComparer comparer )
		{
			return System.Array.BinarySearch( (System.Array)this._array, index, length, (object)(System.DirectoryServices.ActiveDirectory.DirectoryServer)value, comparer == null ? null : comparer.AsObject); 
		}
		
		/// <summary>
		/// Sets length elements starting at index to null; the array's length stays the same.
		/// </summary>
		[DispId(13)]
		public void Clear ( int index, int length )
		{
			System.Array.Clear( this._array , index, length); 
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public DirectoryServerArray Clone ()
		{
			// When _array is null, the ?. yields null, so the clone wraps null instead of throwing
			// here.
			return new DirectoryServerArray((System.DirectoryServices.ActiveDirectory.DirectoryServer[])_array?.Clone()); 
		}
		
		/// <summary>
		/// Either copies the whole range or leaves destinationArray untouched. It throws instead of
		/// copying when an element would need a downcast or boxing.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy ( this._array , sourceIndex, (System.Array)destinationArray , destinationIndex, length ); 
		}
		
		/// <summary>
		/// Copies the first length elements to the start of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy( Array destinationArray, int length)
		{
			System.Array.Copy( this._array , (System.Array)destinationArray , length); 
		}
		
		[DispId(17)]
		public void Copy ( Array destinationArray, long length)
		{
			System.Array.Copy( this._array , (System.Array)destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy( this._array , sourceIndex, (System.Array)destinationArray , destinationIndex, length); 
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy( this._array , sourceIndex, (System.Array)destinationArray , destinationIndex, length); 
		}
		
		/// <summary>
		/// destinationArray must have room for the whole held array, starting at index.
		/// </summary>
		[DispId(20)]
		public void CopyTo( Array array, int index)
		{
			this._array.CopyTo( (System.Array)array , index); 
		}
		
		[DispId(21)]
		public void CopyTo ( Array array, long index)
		{
			this._array.CopyTo( (System.Array)array , index); 
		}
		
		/// <summary>
		/// This enumerator and the other As views are built from the held array itself, not from a
		/// copy.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( this._array.GetEnumerator ()); 
		}
		
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>( this._array); 
		}
		
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>( this._array ); 
		}
		
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>( this._array ); 
		}
		
		/// <summary>
		/// Only dimension 0 is valid for this one-dimensional array; any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public int GetLength( int dimension)
		{
			return this._array.GetLength( dimension); 
		}
		
		[DispId(27)]
		public long GetLongLength( int dimension )
		{
			return this._array.GetLongLength( dimension); 
		}
		
		/// <summary>
		/// The lower bound is 0 and the upper bound is Length - 1, so five elements give 4 and an
		/// empty array gives -1.
		/// </summary>
		[DispId(28)]
		public int GetLowerBound( int dimension)
		{
			return this._array.GetLowerBound( dimension); 
		}
		
		[DispId(29)]
		public int GetUpperBound( int dimension)
		{
			return this._array.GetUpperBound( dimension); 
		}
		
		/// <summary>
		/// The element is cast first to the framework type and then to the wrapper DirectoryServer.
		/// </summary>
		[DispId(30)]
		public DirectoryServer GetValue ( int index)
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue( index);
		}
		
		[DispId(31)]
		public DirectoryServer GetValue ( long index )
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue( index);
		}
		
		[DispId(32)]
		public DirectoryServer GetValue ( Int32Array indices)
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue( (int[])indices);
		}
		
		[DispId(33)]
		public DirectoryServer GetValue ( Int64Array indices)
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue( (long[]) indices);
		}
		
		[DispId(34)]
		public DirectoryServer GetValue ( int index1, int index2)
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue (index1, index2);
		}
		
		[DispId(35)]
		public DirectoryServer GetValue ( long index1, long index2 )
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue ( index1, index2);
		}
		
		[DispId(36)]
		public DirectoryServer GetValue ( int index1, int index2, int index3)
		{
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue (index1, index2, index3);
		}
		
		[DispId(37)]
		public DirectoryServer GetValue (long index1, long index2, long index3 )
		{			
			return (DirectoryServer)(System.DirectoryServices.ActiveDirectory.DirectoryServer)this._array.GetValue ( index1, index2, index3 );
		}
		
		/// <summary>
		/// Matches by the element type's default equality and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf ( DirectoryServer value )
		{
			return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value ); 
		}
		
		[DispId(39)]
		public int IndexOf ( DirectoryServer value, int startIndex )
		{
			return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, startIndex ); 
		}
		
		[DispId(40)]
		public int IndexOf ( DirectoryServer value, int startIndex, int count )
		{
			return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, startIndex, count ); 
		}

		[DispId(41)]
		public void Initialize()
		{
			this._array.Initialize(); 
		}
		
		[DispId(42)]
		public int LastIndexOf ( DirectoryServer value )
		{
			return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value ); 
		}
		
		[DispId(43)]
		public int LastIndexOf ( DirectoryServer value, int startIndex )
		{
			return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, startIndex ); 
		}
		
		/// <summary>
		/// Searches backwards from startIndex over count elements, so startIndex 4 with count 3
		/// covers indices 4, 3 and 2.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf ( DirectoryServer value, int startIndex, int count )
		{
			return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, startIndex, count ); 
		}
		
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse( this._array ); 
		}
		
		/// <summary>
		/// Reverses only the given span: [a, b, c, d] with index 1 and length 2 becomes [a, c, b,
		/// d].
		/// </summary>
		[DispId(46)]
		public void Reverse (int index, int length)
		{
			System.Array.Reverse( this._array , index, length ); 
		}
		
		/// <summary>
		/// Casts value to the framework type before storing it; index must lie between 0 and Length
		/// - 1.
		/// </summary>
		[DispId(47)]
		public void SetValue ( DirectoryServer value, int index)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, index); 
		}
		
		[DispId(48)]
		public void SetValue ( DirectoryServer value, long index)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, index); 
		}
		
		[DispId(49)]
		public void SetValue ( DirectoryServer value, Int32Array indices)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, (int[])indices); 
		}
		
		[DispId(50)]
		public void SetValue ( DirectoryServer value, Int64Array indices)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, (long[])indices); 
		}
		
		[DispId(51)]
		public void SetValue ( DirectoryServer value, int index1, int index2)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, index1, index2); 
		}
		
		[DispId(52)]
		public void SetValue ( DirectoryServer value, long index1, long index2)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, index1, index2 );
		}
	
		[DispId(53)]
		public void SetValue ( DirectoryServer value, int index1, int index2, int index3)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, index1, index2, index3); 
		}
		
		[DispId(54)]
		public void SetValue (DirectoryServer value, long index1, long index2, long index3)
		{
			this._array.SetValue( (System.DirectoryServices.ActiveDirectory.DirectoryServer)value, index1, index2, index3); 
		}
	
		/// <summary>
		/// Sorts the held array in place with the element type's default comparer.
		/// </summary>
		[DispId(55)]
		public void Sort ()
		{
			System.Array.Sort<System.DirectoryServices.ActiveDirectory.DirectoryServer> ( this._array ); 
		}

		/// <summary>
		/// The keys-and-items overloads sort the two arrays passed in, reordering items to follow
		/// keys, and leave the held array alone.
		/// </summary>
		[DispId(56)]
		public void Sort ( Array keys, Array items)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items); 
		}

		/// <summary>
		/// A null comparer falls back to the elements' IComparable, the same as in BinarySearch.
		/// </summary>
		[DispId(57)]
		public void Sort ( VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort( (System.Array)this._array, comparer == null ? null : comparer.AsObject); 
		}

		[DispId(58)]
		public void Sort ( Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort ( (System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); 
		}

		/// <summary>
		/// Sorts only the length elements that start at index.
		/// </summary>
		[DispId(59)]
		public void Sort (int index, int length)
		{
			System.Array.Sort<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, index, length); 
		}

		[DispId(60)]
		public void Sort (Array keys, Array items, int index, int length)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items, index, length); 
		}

		[DispId(61)]
		public void Sort (int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort( (System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject); 
		}

		[DispId(62)]
		public void Sort (Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); 
		}

		#region IClrObject implementation

		/// <summary>
		/// Returns the runtime type of the held array, such as DirectoryServer[] or a subclass
		/// array, rather than the wrapper's type. It throws if _array is null.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return (Type)this._array.GetType(); 
		}
		
		/// <summary>
		/// Hands out the shared array itself, so changes made through the result also affect this
		/// wrapper.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return this._array; 
		}
		
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer ( this._array ); 
		}
		
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject ( this._array); 
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)this._array; 
		}

		#endregion 
		/// <summary>
		/// Array.Resize allocates a new array, copies the overlapping elements and replaces _array.
		/// Growing pads with null and shrinking drops the tail. Other holders of the old array stop
		/// seeing changes made here. A null _array becomes a fresh array of newSize.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize<System.DirectoryServices.ActiveDirectory.DirectoryServer>( ref this._array, newSize); 
		}

		/// <summary>
		/// Returns the runtime type of this wrapper object, as given by object.GetType.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType(); 
		}
		
		/// <summary>
		/// The read-only view is built over the current array, so later SetValue calls show through
		/// it, but a later Resize does not.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array)); 
		}
		
		/// <summary>
		/// The lambda unwraps match for each element it visits, and the unwrapped object must be a
		/// Predicate of the framework DirectoryServer or the cast throws. On an empty array the
		/// predicate is never unwrapped and the result is false.
		/// </summary>
		[DispId(71)]
		public Boolean Exists ( GenericPredicate match)
		{
			return System.Array.Exists<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		/// <summary>
		/// Returns null when nothing matches, which looks the same as a matching null element;
		/// FindIndex tells the two apart.
		/// </summary>
		[DispId(72)]
		public DirectoryServer Find ( GenericPredicate match)
		{
			return (DirectoryServer)System.Array.Find<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		/// <summary>
		/// Returns a new array, which is empty when nothing matches, converted to a wrapper through
		/// the implicit operator.
		/// </summary>
		[DispId(73)]
		public DirectoryServerArray FindAll ( GenericPredicate match)
		{
			return (DirectoryServerArray)System.Array.FindAll<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex ( GenericPredicate match)
		{
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		[DispId(75)]
		public int FindIndex ( int startIndex, GenericPredicate match )
		{
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, startIndex, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		[DispId(76)]
		public int FindIndex ( int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, startIndex, count, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		/// <summary>
		/// This and the FindLastIndex overloads scan from the end and return the last match.
		/// </summary>
		[DispId(77)]
		public DirectoryServer FindLast ( GenericPredicate match)
		{
			return (DirectoryServer)System.Array.FindLast<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		[DispId(78)]
		public int FindLastIndex ( GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		[DispId(79)]
		public int FindLastIndex ( int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, startIndex, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		[DispId(80)]
		public int FindLastIndex ( int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array, startIndex, count, a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a) ); 
		}

		/// <summary>
		/// Calls the action once per element in index order, unwrapping and casting it again on
		/// each call.
		/// </summary>
		[DispId(81)]
		public void ForEach ( GenericAction action)
		{
			System.Array.ForEach<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array,  a => ((Action<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( action ) ).Invoke (a)); 
		}

		/// <summary>
		/// An empty array returns true, because no element fails match.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll ( GenericPredicate match)
		{
			return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.DirectoryServer>( this._array,  a => ((Predicate<System.DirectoryServices.ActiveDirectory.DirectoryServer>)ClrUtils.UnwrapObject ( match ) ).Invoke (a)); 
		}
	}
}
