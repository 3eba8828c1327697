/*
 * Wraps a System.IdentityModel.Tokens.SecurityKeyIdentifierClause[] so it can be used through
 * VallaRel's dispatch-numbered members, and forwards nearly every call to System.Array or to the
 * array itself. The single field _array is the shared state. Constructors and implicit conversions
 * store the given array reference, and Unwrap, the conversion back and the As... views hand out
 * that same reference, so writes through any of them are seen by all. Element values cross the
 * boundary by casts between the VallaRel SecurityKeyIdentifierClause type and the System type.
 * Comparer, predicate and action arguments are unwrapped to their .NET objects before the call.
 * Outside the constructors and the finalizer, Resize is the only member that replaces _array.
 */
namespace VallaRel.IdentityModel.Tokens {

    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Common;


	public class SecurityKeyIdentifierClauseArray : IClrObject {

		/// <summary>
		/// Backing array, stored and returned by reference, so it may be shared with the caller,
		/// with other wrappers and with the views handed out below. It is null only if a
		/// constructor received a null array, and then most members throw NullReferenceException.
		/// </summary>
		private System.IdentityModel.Tokens.SecurityKeyIdentifierClause[] _array;
		
		/// <summary>
		/// The cast throws InvalidCastException unless the array's runtime type is
		/// SecurityKeyIdentifierClause[] or, by array covariance, an array of a derived clause
		/// type. No copy is made.
		/// </summary>
		public SecurityKeyIdentifierClauseArray(System.Array array) 
			{ _array = (System.IdentityModel.Tokens.SecurityKeyIdentifierClause[]) array; }
		public SecurityKeyIdentifierClauseArray(System.IdentityModel.Tokens.SecurityKeyIdentifierClause[] array) 
			{ _array = array; }
		/// <summary>
		/// Creates Capacity slots, all null. Capacity 0 gives an empty array, and a negative value
		/// throws OverflowException.
		/// </summary>
		public SecurityKeyIdentifierClauseArray(int Capacity) 
			{ _array = new System.IdentityModel.Tokens.SecurityKeyIdentifierClause[Capacity]; }
		/// <summary>
		/// Three cases are tried in order. A ClrObject holding another wrapper shares that
		/// wrapper's backing array without copying. One holding an array is unwrapped and cast,
		/// which throws InvalidCastException for an incompatible element type. Anything else is
		/// cast to a single clause and placed in a new array, so a lone clause becomes an array of
		/// length 1.
		/// </summary>
		public SecurityKeyIdentifierClauseArray(ClrObject array) {
			if (array.Unwrap() is SecurityKeyIdentifierClauseArray) {
				_array = ((SecurityKeyIdentifierClauseArray) (array.Unwrap()))._array;
			} else {
				if (array.IsArray) {
					_array = (System.IdentityModel.Tokens.SecurityKeyIdentifierClause[]) ClrUtils.UnWrapArray((object) array);
				} else {
					_array = new System.IdentityModel.Tokens.SecurityKeyIdentifierClause[] { (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) array.Unwrap() };
				}
			}
		}

		~SecurityKeyIdentifierClauseArray()
			{ _array=null; }


		// Implicit conversions from/to DotNet System.IdentityModel.Tokens.SecurityKeyIdentifierClause array.
		public static implicit operator SecurityKeyIdentifierClauseArray(System.IdentityModel.Tokens.SecurityKeyIdentifierClause[] array) 
			{ return array == null ? (SecurityKeyIdentifierClauseArray) null : new SecurityKeyIdentifierClauseArray(array); }
        /// <summary>
        /// Returns the backing array itself, not a copy, so later writes through either side are
        /// visible to the other.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SecurityKeyIdentifierClause[](SecurityKeyIdentifierClauseArray array) 
			{ return array == null ? (System.IdentityModel.Tokens.SecurityKeyIdentifierClause[]) null : array._array; }

		// Implicit conversions from/to Wrapped array.
		public static implicit operator SecurityKeyIdentifierClauseArray(ClrObject array)
			{ return( array == (ClrObject) null ? (SecurityKeyIdentifierClauseArray)null : new SecurityKeyIdentifierClauseArray(array) ); }
		/// <summary>
		/// Wraps this wrapper object, not the backing array, so converting back through the
		/// ClrObject constructor takes its first branch and shares the same array.
		/// </summary>
		public static implicit operator ClrObject(SecurityKeyIdentifierClauseArray array)
			{ return( array == null ? (ClrObject)null : new ClrObject((object) array) ); }


		[DispId(0)]
		public bool IsFixedSize {
			get { return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly {
			get { return _array.IsReadOnly; }
		}

		[DispId(2)]
		public bool IsSynchronized {
			get { return _array.IsSynchronized; }
		}

		[DispId(3)]
		public int Length {
			get { return _array.Length; }
		}

		[DispId(4)]
		public long LongLength {
			get { return _array.Length; }
		}

		[DispId(5)]
		public int Rank {
			get { return _array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot {
			get { return _array.SyncRoot; }
		}

		[DispId(7)]
		public ClrObject SyncRoot_ {
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		
		/// <summary>
		/// Goes through GetValue and SetValue, so an index outside 0..Length-1 throws
		/// IndexOutOfRangeException, and every stored value is type-checked by Array.SetValue.
		/// </summary>
		[DispId(8)]
		public SecurityKeyIdentifierClause this[int Index] { 
			get { return (this.GetValue(Index)); }
			set { this.SetValue(value, Index); }
		}
			

		// Methods.


		[DispId(9)]
		public int BinarySearch(SecurityKeyIdentifierClause value) { 
			// The array must already be sorted by Comparer<T>.Default, which needs IComparable on
			// the clauses. A hit returns its index, and a miss returns the bitwise complement of
			// the insertion point: a value belonging between indexes 1 and 2 gives ~2 = -3.
			return (System.Array.BinarySearch<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value));
		}
        

		[DispId(10)]
		public int BinarySearch(SecurityKeyIdentifierClause value, IComparer comparer) { 
			// A null comparer falls back to the default ordering. Otherwise the wrapped comparer's
			// .NET object is used, and the array must be sorted by that same comparer.
			return (System.Array.BinarySearch((System.Array) _array, (object) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, (comparer == null ? null : comparer.AsObject) ));
		}


		[DispId(11)]
		public int BinarySearch(int index, int length, SecurityKeyIdentifierClause value) { 
			// Searches only the length elements starting at index. A miss still returns a
			// complement, with the insertion point counted from the start of the whole array.
			return (System.Array.BinarySearch<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, index, length, value));
		}
        

		[DispId(12)]
		public int BinarySearch(int index, int length, SecurityKeyIdentifierClause value, IComparer comparer) { 
			return (System.Array.BinarySearch((System.Array) _array, index, length, (object) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, (comparer == null ? null : comparer.AsObject) ));
		}


		[DispId(13)]
		public void Clear(int index, int length) { 
			// Sets the length entries starting at index to null; Length stays the same.
			System.Array.Clear(_array, index, length);
		}
        

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public SecurityKeyIdentifierClauseArray Clone() { 
			// If the backing array is null, the ?. yields null, so the clone wraps null instead of
			// throwing.
			return new SecurityKeyIdentifierClauseArray((System.IdentityModel.Tokens.SecurityKeyIdentifierClause[])_array?.Clone());
		}
        

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { 
			// Either every element is copied or none is, whereas Copy below may leave the
			// destination partly written when an element fails its type check.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
        

		[DispId(16)]
		public void Copy(Array destinationArray, int length) { 
			// Copies the first length elements to the start of destinationArray.
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}
        

		[DispId(17)]
		public void Copy(Array destinationArray, long length) { 
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}
        

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { 
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
        

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { 
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
        

		[DispId(20)]
		public void CopyTo(Array array, int index) { 
			// Writes all elements into array starting at index, so the destination needs Length
			// free slots from there.
			_array.CopyTo((System.Array) array, index);
		}
        

		[DispId(21)]
		public void CopyTo(Array array, long index) { 
			_array.CopyTo((System.Array) array, index);
		}
        

		[DispId(22)]
		public IEnumerator AsIEnumerator() { 
			// Enumerates the backing array itself rather than a snapshot.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
        

		[DispId(23)]
		public ICloneable AsICloneable() { 
			return ClrUtils.Wrap<ICloneable>(_array);
		}
        
		
		[DispId(24)]
		public IList AsIList() { 
			// The IList view shares the backing array, so setting an item writes into it. Add,
			// Insert and Remove throw NotSupportedException because arrays are fixed-size.
			return ClrUtils.Wrap<IList>(_array);
		}
        
		
		[DispId(25)]
		public ICollection AsICollection() { 
			return ClrUtils.Wrap<ICollection>(_array);
		}
        
		
		[DispId(26)]
		public int GetLength(int dimension) { 
			// The array is single-dimensional, so dimension 0 is the only valid argument; any
			// other throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}
        

		[DispId(27)]
		public long GetLongLength(int dimension) { 
			return _array.GetLongLength(dimension);
		}
        

		[DispId(28)]
		public int GetLowerBound(int dimension) { 
			return _array.GetLowerBound(dimension);
		}
        

		[DispId(29)]
		public int GetUpperBound(int dimension) { 
			// GetLowerBound(0) is 0 and GetUpperBound(0) is Length-1, which is -1 for an empty
			// array.
			return _array.GetUpperBound(dimension);
		}
        

		[DispId(30)]
		public SecurityKeyIdentifierClause GetValue(int index) { 
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue(index);
		}
        

		[DispId(31)]
		public SecurityKeyIdentifierClause GetValue(long index) { 
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue(index);
		}
        

		[DispId(32)]
		public SecurityKeyIdentifierClause GetValue(Int32Array indices) { 
			// The Int32Array wrapper is cast to int[], and for this rank-1 array it must hold
			// exactly one index.
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue((int[]) indices);
		}
        

		[DispId(33)]
		public SecurityKeyIdentifierClause GetValue(Int64Array indices) { 
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue((long[]) indices);
		}
        

		[DispId(34)]
		public SecurityKeyIdentifierClause GetValue(int index1, int index2) { 
			// The array has rank 1, so the two- and three-index overloads here and in SetValue
			// throw ArgumentException; only the single-index forms reach an element.
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue(index1, index2);
		}
        

		[DispId(35)]
		public SecurityKeyIdentifierClause GetValue(long index1, long index2) { 
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue(index1, index2);
		}
        

		[DispId(36)]
		public SecurityKeyIdentifierClause GetValue(int index1, int index2, int index3) { 
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue(index1, index2, index3);
		}
        

		[DispId(37)]
		public SecurityKeyIdentifierClause GetValue(long index1, long index2, long index3) { 
			return (SecurityKeyIdentifierClause) (System.IdentityModel.Tokens.SecurityKeyIdentifierClause) _array.GetValue(index1, index2, index3);
		}
        

		[DispId(38)]
		public int IndexOf(SecurityKeyIdentifierClause value) { 
			// Uses the clauses' default equality, so a null value matches the first null slot.
			// Returns -1 when nothing matches.
			return (System.Array.IndexOf<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value));
		}
        

		[DispId(39)]
		public int IndexOf(SecurityKeyIdentifierClause value, int startIndex) { 
			return (System.Array.IndexOf<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value, startIndex));
		}
        

		[DispId(40)]
		public int IndexOf(SecurityKeyIdentifierClause value, int startIndex, int count) { 
			return (System.Array.IndexOf<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value, startIndex, count));
		}
        

		[DispId(41)]
		public void Initialize() { 
			// For an array of reference types this leaves every element unchanged; it does not
			// reset entries to null.
			_array.Initialize();
		}
        

		[DispId(42)]
		public int LastIndexOf(SecurityKeyIdentifierClause value) { 
			return (System.Array.LastIndexOf<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value));
		}
        

		[DispId(43)]
		public int LastIndexOf(SecurityKeyIdentifierClause value, int startIndex) { 
			// Searches backward from startIndex toward index 0. With a count, only the count
			// elements ending at startIndex are examined.
			return (System.Array.LastIndexOf<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value, startIndex));
		}
        

		[DispId(44)]
		public int LastIndexOf(SecurityKeyIdentifierClause value, int startIndex, int count) { 
			return (System.Array.LastIndexOf<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, value, startIndex, count));
		}
        

		[DispId(45)]
		public void Reverse() { 
			// Reverses in place: [a, b, c] becomes [c, b, a]. The ranged overload with index 1 and
			// length 2 swaps only b and c.
			System.Array.Reverse(_array);
		}
        

		[DispId(46)]
		public void Reverse(int index, int length) { 
			System.Array.Reverse(_array, index, length);
		}
        

		[DispId(47)]
		public void SetValue(SecurityKeyIdentifierClause value, int index) { 
			// Array.SetValue checks the value against the array's runtime element type. An array
			// created as a derived clause array throws InvalidCastException for a clause of
			// another type.
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, index);
		}
        

		[DispId(48)]
		public void SetValue(SecurityKeyIdentifierClause value, long index) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, index);
		}
        

		[DispId(49)]
		public void SetValue(SecurityKeyIdentifierClause value, Int32Array indices) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, (int[]) indices);
		}
        

		[DispId(50)]
		public void SetValue(SecurityKeyIdentifierClause value, Int64Array indices) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, (long[]) indices);
		}
        

		[DispId(51)]
		public void SetValue(SecurityKeyIdentifierClause value, int index1, int index2) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, index1, index2);
		}
        

		[DispId(52)]
		public void SetValue(SecurityKeyIdentifierClause value, long index1, long index2) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, index1, index2);
		}
        

		[DispId(53)]
		public void SetValue(SecurityKeyIdentifierClause value, int index1, int index2, int index3) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, index1, index2, index3);
		}
        

		[DispId(54)]
		public void SetValue(SecurityKeyIdentifierClause value, long index1, long index2, long index3) { 
			_array.SetValue((System.IdentityModel.Tokens.SecurityKeyIdentifierClause) value, index1, index2, index3);
		}
        

		[DispId(55)]
		public void Sort() { 
			// Sorts in place with the default comparer. The sort is not stable, so equal clauses
			// may change order.
			System.Array.Sort<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array);
		}
        

		[DispId(56)]
		public void Sort(Array keys, Array items) { 
			// Sorts the keys array and reorders items to match. The keys/items overloads never
			// touch this instance's own array.
			System.Array.Sort((System.Array) keys, (System.Array) items);
		}
        

		[DispId(57)]
		public void Sort(IComparer comparer) { 
			System.Array.Sort((System.Array) _array, (comparer == null ? null : comparer.AsObject) );
		}
        

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) { 
			System.Array.Sort((System.Array) keys, (System.Array) items, (comparer == null ? null : comparer.AsObject) );
		}
        

		[DispId(59)]
		public void Sort(int index, int length) { 
			// Sorts only the length elements from index and leaves the rest in place.
			System.Array.Sort<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_array, index, length);
		}
        

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { 
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}
        

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) { 
			System.Array.Sort((System.Array) _array, index, length, (comparer == null ? null : comparer.AsObject) );
		}
        

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { 
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length, (comparer == null ? null : comparer.AsObject) );
		}
        
		
		[DispId(63)]
		public VallaRel.Type GetType() { 
			// Returns the type of the backing array, while GetWrappedType returns the type of this
			// wrapper class.
			return ((Type) _array.GetType());
		}
		
		
		[DispId(64)]
		public object Unwrap() {
			// Hands out the backing array itself, so changes made through the result are seen
			// here.
			return _array;
		}


		[DispId(65)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_array);
		}


		[DispId(66)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_array);
		}


		[DispId(67)]
		public Array AsArray() {
			return (Array) (System.Array) _array;
		}


		[DispId(68)]
		public void Resize(int newSize) {
			// Array.Resize allocates a new array, copies min(old, new) elements and assigns it to
			// _array; length 3 resized to 5 keeps three clauses and adds two nulls. Anything that
			// took the old reference earlier keeps the old array and sees no later changes. That
			// includes Unwrap, the array conversion, the As views and wrappers built from this
			// one.
			System.Array.Resize(ref _array, newSize); 
		}


		[DispId(69)]
		public Type GetWrappedType() {
			return ((Type) base.GetType());
		}


		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly(){
			// Read-only view over the same array, not a copy, so later writes through this wrapper
			// still show in it.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        

		[DispId(71)]
		public bool Exists(GenericPredicate match) { 
			// The predicate is unwrapped and cast inside the lambda once per element examined. A
			// wrong delegate type therefore throws InvalidCastException at the first element, and
			// never on an empty array, where Exists returns false.
			return System.Array.Exists(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(72)]
		public SecurityKeyIdentifierClause Find(GenericPredicate match) { 
			// Returns null when no element matches.
			return (SecurityKeyIdentifierClause) System.Array.Find(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(73)]
		public SecurityKeyIdentifierClauseArray FindAll(GenericPredicate match) { 
			// Matches are copied into a new array, which the implicit conversion wraps. No match
			// gives an empty array, not null.
			return (SecurityKeyIdentifierClauseArray) System.Array.FindAll(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(74)]
		public int FindIndex(GenericPredicate match) { 
			// Returns -1 when no element matches, including on an empty array.
			return System.Array.FindIndex(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { 
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { 
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(77)]
		public SecurityKeyIdentifierClause FindLast(GenericPredicate match) { 
			return (SecurityKeyIdentifierClause) System.Array.FindLast(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) { 
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { 
			// Searches backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { 
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }


		[DispId(81)]
		public void ForEach(GenericAction action) { 
			// Calls the action on each element in index order. The delegate is unwrapped per call,
			// as in the predicate methods.
			System.Array.ForEach(_array, a => ((Action<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(action)).Invoke(a) );
        }


		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) { 
			// Returns true for an empty array, since no element fails the predicate.
			return System.Array.TrueForAll(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>) ClrUtils.UnwrapObject(match)).Invoke(a) );
        }
    }
}
