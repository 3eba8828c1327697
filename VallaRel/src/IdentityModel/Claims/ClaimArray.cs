/*
 * Wraps a `System.IdentityModel.Claims.Claim[]` in `ClaimArray` and exposes array operations under
 * fixed `DispId` numbers. Each member forwards to `System.Array` or to the single `_array` field,
 * casting `VallaRel` wrapper arguments to framework types on the way in and results back on the
 * way out. Constructors and implicit conversions accept raw arrays, a capacity, or a `ClrObject`,
 * and mostly keep the caller's array reference rather than copying it. `Resize` is the only member
 * that swaps `_array` for a new instance; every other member reads or writes the current one. The
 * helper classes at the end republish static members of the framework's `Claim`, `ClaimSet` and
 * `ClaimTypes` as instance properties and methods.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.IdentityModel;
using System.IdentityModel.Claims;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Net;
using VallaRel.Net.Mail;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.Reflection;

namespace VallaRel.IdentityModel.Claims
{
	#pragma warning disable 1591
	
	/// <summary>
	/// All state lives in `_array`, so two wrappers built around the same array see each other's
	/// writes until one of them calls `Resize`.
	/// </summary>
	public class ClaimArray : IClrObject
	{
		/// <summary>
		/// Holds the caller's array reference, not a copy. `Unwrap`, the implicit conversion to
		/// `Claim[]` and `AsReadOnly` all hand out this same instance.
		/// </summary>
		private System.IdentityModel.Claims.Claim[] _array;

		/// <summary>
		/// The cast succeeds only when the runtime type is `Claim[]` or an array of a derived claim
		/// type; anything else throws `InvalidCastException`. A null argument is stored as null.
		/// </summary>
		public ClaimArray(System.Array array) 
		{
			this._array = (System.IdentityModel.Claims.Claim[])array; 
		}
		/// <summary>
		/// Stores the reference directly, so later `SetValue`, `Sort` or `Reverse` calls change the
		/// caller's array too.
		/// </summary>
		public ClaimArray(System.IdentityModel.Claims.Claim[] array) 
		{
			this._array = array; 
		}
		/// <summary>
		/// Every slot starts as null. A negative `Capacity` makes the array creation throw
		/// `OverflowException`.
		/// </summary>
		public ClaimArray(int Capacity) 
		{
			this._array = new System.IdentityModel.Claims.Claim[Capacity];
		}
 
		/// <summary>
		/// The branches are tried in order. A wrapped `ClaimArray` shares its array, a wrapped
		/// array is unwrapped and cast, and anything else is treated as a single claim. Checking
		/// for `ClaimArray` first keeps an existing wrapper from being sent through `UnWrapArray`.
		/// </summary>
		public ClaimArray(ClrObject array) 
		{
			if (array.Unwrap() is ClaimArray)
			{
				// Both wrappers now point at one array. A later `Resize` on either one replaces
				// only that wrapper's field, after which they drift apart.
				this._array = ((ClaimArray)array.Unwrap())._array;
			}
			else if (array.IsArray)
			{
				this._array = (System.IdentityModel.Claims.Claim[])ClrUtils.UnWrapArray((System.Object) array);
			}
			else
			{
				// Fallback for a single element, giving a `Length` of 1. If the wrapped object is
				// not a claim, the cast throws `InvalidCastException`.
				this._array = new System.IdentityModel.Claims.Claim[]{(System.IdentityModel.Claims.Claim)array.Unwrap()};
			}
		}		
		
		~ClaimArray()
		{
			this._array = null;
		}
		

		// Conversion functions
		
		public static implicit operator ClaimArray(System.IdentityModel.Claims.Claim[] array)
		{
			// A null array maps to a null wrapper rather than to a wrapper holding null, whose
			// members would all throw `NullReferenceException`.
			if (array == null)
				return null;
			return new ClaimArray(array);
		}
		public static implicit operator System.IdentityModel.Claims.Claim[](ClaimArray array)
		{
			if (array == null)
				return null;
			// Returns the live backing array, so edits through the result are visible through this
			// wrapper until it is resized.
			return (System.IdentityModel.Claims.Claim[])array._array;
		}
		
		public static implicit operator ClaimArray(ClrObject array)
		{
			// Null input yields a null `ClaimArray` instead of running the constructor's
			// unwrapping on nothing.
			if (array == (ClrObject)null)
				return null;
			return new ClaimArray(array);
		}
		
		public static implicit operator ClrObject(ClaimArray array)
		{
			if (array == null)
				return null;
			// Passes the wrapper itself rather than `_array`, which is the case the first branch
			// of the `ClrObject` constructor tests for.
			return new ClrObject((object)array);
		}
			
		/// <summary>
		/// The `DispId` numbers are the identifiers late-bound callers dispatch on. Renumbering or
		/// reusing one changes which member an existing caller reaches.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{ 
				// For a one-dimensional `Claim[]` this is always true; the length only changes by
				// replacing the array through `Resize`.
				return this._array.IsFixedSize; 
			} 
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{ 
				// Plain arrays report false here, since elements can be overwritten through
				// `SetValue`.
				return this._array.IsReadOnly; 
			} 
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{ 
				// Arrays report false; callers that share the array across threads must lock on
				// `SyncRoot` themselves.
				return this._array.IsSynchronized; 
			} 
		}

		[DispId(3)]
		public int Length
		{
			get
			{ 
				return this._array.Length; 
			} 
		}

		[DispId(4)]
		public long LongLength
		{
			get
			{ 
				// Widens `Length` to `long` rather than reading `LongLength`, which gives the same
				// value for any array whose size fits in an `int`.
				return this._array.Length; 
			} 
		}

		[DispId(5)]
		public int Rank
		{
			get
			{ 
				// Always 1, because `_array` is declared as a single-dimension array.
				return this._array.Rank; 
			} 
		}

		[DispId(6)]
		public object SyncRoot
		{
			get
			{ 
				return this._array.SyncRoot; 
			} 
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{ 
				// The same object as `SyncRoot`, converted for callers that work with `ClrObject`.
				return ClrUtils.AsClrObject( this._array.SyncRoot ); 
			} 
		}
		
		/// <summary>
		/// Routes through the `int` overloads of `GetValue` and `SetValue`, so wrapper conversion
		/// happens there. An index outside 0 to `Length`-1 throws `IndexOutOfRangeException`.
		/// </summary>
		[DispId(8)]
		public new VallaRel.IdentityModel.Claims.Claim this[int Index]
		{
			get
			{ 
				return this.GetValue(Index); 
			} 
			set
			{ 
				this.SetValue(value, Index); 
			} 
		}
		
		[DispId(9)]
		public int BinarySearch(VallaRel.IdentityModel.Claims.Claim value)
		{
			// The array must already be sorted by the same ordering. A miss returns the bitwise
			// complement of the insertion point: if the value belongs between elements 1 and 2,
			// the result is ~2 = -3. Without a comparer, elements must implement `IComparable`.
			return System.Array.BinarySearch(this._array, (System.IdentityModel.Claims.Claim)value);
		}
		
		[DispId(10)]
		public int BinarySearch(VallaRel.IdentityModel.Claims.Claim value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer becomes null, so `Array.BinarySearch` falls back to default
			// comparison. Otherwise `AsObject` supplies the underlying comparer object.
			return System.Array.BinarySearch(this._array, (System.IdentityModel.Claims.Claim)value, (comparer == null ? null : comparer.AsObject));
		}
		
		[DispId(11)]
		public int BinarySearch(int index, int length, VallaRel.IdentityModel.Claims.Claim value)
		{
			// Only the range [`index`, `index`+`length`) is searched, but a hit is reported as a
			// position in the whole array.
			return System.Array.BinarySearch(this._array, index, length, (System.IdentityModel.Claims.Claim)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, VallaRel.IdentityModel.Claims.Claim value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(this._array, index, length, (System.IdentityModel.Claims.Claim)value, (comparer == null ? null : comparer.AsObject));
		}
		
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the given range to null without changing `Length`; for example, `Clear(1, 2)`
			// on five claims nulls slots 1 and 2.
			System.Array.Clear(this._array, index, length);
		}
		
		[DispId(14)]
		public VallaRel.IdentityModel.Claims.ClaimArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ClaimArray((System.IdentityModel.Claims.Claim[])_array?.Clone());
		}
		
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			// Either the whole range is copied or nothing is. The destination element type must
			// accept `Claim` without a downcast, or the call throws `ArrayTypeMismatchException`.
			System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray, int length)
		{
			// Copies the first `length` elements into the destination starting at its index 0.
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray, long length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			// If the destination wraps this same array, `Array.Copy` still handles overlapping
			// ranges correctly, as though a temporary buffer were used.
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(20)]
		public void CopyTo(VallaRel.Array array, int index)
{
	// Copies all `Length` elements starting at `index`. The destination needs room for `index` +
	// `Length` slots, or an `ArgumentException` is thrown.
	this._array.CopyTo( (System.Array)array, index );
}

		[DispId(21)]
		public void CopyTo(VallaRel.Array array, long index)
{
	this._array.CopyTo( (System.Array)array, index );
}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// Exposes the array's non-generic enumerator wrapped as the `VallaRel` interface;
			// items come back as objects, not wrapper claims.
			return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}
		
		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return (VallaRel.ICloneable)ClrUtils.Wrap<VallaRel.ICloneable>(this._array);
		}
		
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}
		
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}

		[DispId(26)]
		public int GetLength(int dimension)
{
	// Only dimension 0 is valid, and it returns `Length`; any other value throws
	// `IndexOutOfRangeException`.
	return this._array.GetLength(dimension);
}
		
		[DispId(27)]
		public long GetLongLength(int dimension)
{
	return this._array.GetLongLength(dimension);
}

		[DispId(28)]
		public int GetLowerBound(int dimension)
{
	// Always 0 for this zero-based array.
	return this._array.GetLowerBound(dimension);
}

		[DispId(29)]
		public int GetUpperBound(int dimension)
{
	// Returns `Length`-1, which is -1 for an empty array.
	return this._array.GetUpperBound(dimension);
}

		[DispId(30)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(int index)
{
	// The first cast turns the boxed element into the framework claim; the second converts it to
	// the wrapper type. A bad index throws `IndexOutOfRangeException`.
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue(index);
}

		[DispId(31)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(long index)
{
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue(index);
}

		[DispId(32)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(VallaRel.Int32Array indices)
{
	// The index array must hold exactly one entry to match rank 1; any other count makes
	// `Array.GetValue` throw `ArgumentException`.
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue((int[])indices);
}

		[DispId(33)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(VallaRel.Int64Array indices)
{
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue((long[])indices);
}

		[DispId(34)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(int index1, int index2)
{
	// `Array.GetValue` with two or three indices needs an array of that rank; with the
	// single-dimension `_array` it throws `ArgumentException`.
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue(index1, index2);
}

		[DispId(35)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(long index1, long index2)
{
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue(index1, index2);
}

		[DispId(36)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(int index1, int index2, int index3)
{
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue(index1, index2, index3);
}

		[DispId(37)]
		public new VallaRel.IdentityModel.Claims.Claim GetValue(long index1, long index2, long index3)
{
	return (VallaRel.IdentityModel.Claims.Claim)(System.IdentityModel.Claims.Claim)this._array.GetValue(index1, index2, index3);
}
		
		[DispId(38)]
		public int IndexOf(VallaRel.IdentityModel.Claims.Claim value)
		{
			// Matches with `Equals`, scanning from index 0, and returns -1 when nothing matches.
			return System.Array.IndexOf(this._array, (System.IdentityModel.Claims.Claim)value);
		}

		[DispId(39)]
		public int IndexOf(VallaRel.IdentityModel.Claims.Claim value, int startIndex)
		{
			// Scans from `startIndex` through the last element; a `startIndex` equal to `Length`
			// is allowed and returns -1.
			return System.Array.IndexOf(this._array, (System.IdentityModel.Claims.Claim)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(VallaRel.IdentityModel.Claims.Claim value, int startIndex, int count)
		{
			// Scans `count` elements, so (2, 3) checks positions 2, 3 and 4.
			return System.Array.IndexOf(this._array, (System.IdentityModel.Claims.Claim)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// `Array.Initialize` only runs constructors of value-type elements, so on this
			// reference-type array it leaves every slot unchanged.
			this._array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(VallaRel.IdentityModel.Claims.Claim value)
		{
			return System.Array.LastIndexOf(this._array, (System.IdentityModel.Claims.Claim)value);
		}

		[DispId(43)]
		public int LastIndexOf(VallaRel.IdentityModel.Claims.Claim value, int startIndex)
		{
			// Searches backward from `startIndex` toward 0 rather than forward.
			return System.Array.LastIndexOf(this._array, (System.IdentityModel.Claims.Claim)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(VallaRel.IdentityModel.Claims.Claim value, int startIndex, int count)
		{
			// Counts backward: `startIndex` 5 with `count` 3 checks positions 5, 4 and 3.
			return System.Array.LastIndexOf(this._array, (System.IdentityModel.Claims.Claim)value, startIndex, count);
		}
		
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(this._array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses only the range: [a,b,c,d,e] with (1, 3) becomes [a,d,c,b,e].
			System.Array.Reverse(this._array, index, length);
		}

		[DispId(47)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, int index)
{
	// Converts the wrapper to a framework claim and boxes it as object; `Array.SetValue` then
	// checks that it fits the element type.
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, index);
}

		[DispId(48)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, long index)
{
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, index);
}

		[DispId(49)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, VallaRel.Int32Array indices)
{
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, (int[])indices);
}

		[DispId(50)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, VallaRel.Int64Array indices)
{
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, (long[])indices);
}

		[DispId(51)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, int index1, int index2)
{
	// As with the matching `GetValue` overloads, multi-index writes need an array of that rank, so
	// on `_array` they throw `ArgumentException`.
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, index1, index2);
}

		[DispId(52)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, long index1, long index2)
{
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, index1, index2);
}

		[DispId(53)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, int index1, int index2, int index3)
{
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, index1, index2, index3);
}

		[DispId(54)]
		public new void SetValue(VallaRel.IdentityModel.Claims.Claim value, long index1, long index2, long index3)
{
	this._array.SetValue((object)(System.IdentityModel.Claims.Claim)value, index1, index2, index3);
}

		[DispId(55)]
		public void Sort()
		{
			// Elements must implement `IComparable`. The sort is unstable, so equal claims may end
			// up in a different relative order.
			System.Array.Sort(this._array);
		}

		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			// Works only on the two arrays passed in and never touches `_array`. `keys` [3,1,2]
			// with `items` [x,y,z] become [1,2,3] and [y,z,x].
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to default comparison, which needs `IComparable`
			// elements.
			System.Array.Sort((System.IdentityModel.Claims.Claim[])this._array, (comparer == null ? null : comparer.AsObject));
		}

		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts positions `index` through `index`+`length`-1 and leaves the rest in place.
			System.Array.Sort(this._array, index, length);
		}

		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.IdentityModel.Claims.Claim[])this._array, index, length, (comparer == null ? null : comparer.AsObject));
		}

		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
		}
		
		[DispId(63)]
		new public VallaRel.Type GetType()
{
	// Reports the type of the wrapped array, while `GetWrappedType` reports the type of this
	// wrapper.
	return (VallaRel.Type)this._array.GetType();
}
		
		[DispId(64)]
		public object Unwrap() 
{
	// Returns the live array, so mutations by the caller show up here.
	return this._array;
}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer() 
{
	return ClrUtils.AsPointer(this._array);
}

		[DispId(66)]
		public VallaRel.ClrObject AsClrObject()
{
	return ClrUtils.AsClrObject(this._array);
}		
		
		[DispId(67)] 
		public VallaRel.Array AsArray() 
{ 
	return (VallaRel.Array)this._array; 
}

		[DispId(68)]
		public void Resize(int newSize)
{ 
	// Allocates an array of `newSize`, copies min(old, new) elements and stores it in `_array`.
	// Resizing 3 claims to 5 leaves slots 3 and 4 null. Views obtained earlier keep the old array,
	// and a negative size throws `ArgumentOutOfRangeException`.
	System.Array.Resize(ref this._array, newSize);
} 
		
		[DispId(69)] 
		public new VallaRel.Type GetWrappedType()
{
	// `base.GetType()` bypasses the hiding `GetType` above and yields the `ClaimArray` type
	// itself.
	return (VallaRel.Type) base.GetType();
}
		
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
{
	// The read-only collection is a view over the current array; it reflects later `SetValue`
	// calls but not a later `Resize`.
	return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( System.Array.AsReadOnly(this._array) );
}

		[DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
{
	// `match` is unwrapped and cast inside the delegate on every element. A wrong delegate type
	// therefore throws only once an element is visited, and an empty array returns false without
	// ever checking it.
	return (System.Array.Exists(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } ));
}

		[DispId(72)]
		public VallaRel.IdentityModel.Claims.Claim Find(VallaRel.GenericPredicate match)
{
	// When nothing matches, `Array.Find` yields null, which then goes through the wrapper cast.
	return (VallaRel.IdentityModel.Claims.Claim)System.Array.Find(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(73)]
		public VallaRel.IdentityModel.Claims.ClaimArray FindAll(VallaRel.GenericPredicate match)
{
	// `FindAll` builds a new array, and the implicit operator in this class wraps it. The result
	// shares no storage with `_array`, and no matches gives a zero-length wrapper rather than
	// null.
	return (VallaRel.IdentityModel.Claims.ClaimArray)System.Array.FindAll(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
{
	// Returns the first matching position, or -1 when no element satisfies `match`.
	return System.Array.FindIndex(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
{
	// Checks from `startIndex` to the end.
	return System.Array.FindIndex(this._array, startIndex, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
{
	// Checks `count` elements starting at `startIndex`.
	return System.Array.FindIndex(this._array, startIndex, count, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(77)]
		public VallaRel.IdentityModel.Claims.Claim FindLast(VallaRel.GenericPredicate match)
{
	// Scans from the last element backward and returns the first match found that way, or null.
	return (VallaRel.IdentityModel.Claims.Claim)System.Array.FindLast(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
{
	return System.Array.FindLastIndex(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
{
	// Searches backward from `startIndex` down to index 0.
	return System.Array.FindLastIndex(this._array, startIndex, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
{
	// Counts backward, so (6, 2) checks positions 6 and 5.
	return System.Array.FindLastIndex(this._array, startIndex, count, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } );
}

		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
{
	// Actions run in index order. An exception stops the loop, with earlier elements already
	// processed.
	System.Array.ForEach(this._array, delegate(System.IdentityModel.Claims.Claim a) { ((System.Action<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(action)).Invoke( a ); } );
}

		[DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
{
	// Returns true for an empty array because the predicate is never invoked.
	return (System.Array.TrueForAll(this._array, delegate(System.IdentityModel.Claims.Claim a) { return ((System.Predicate<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke( a ); } ));
}
	}


	#region ClaimHelper
	
	/// <summary>
	/// Makes the framework's static `Claim` members reachable through an instance, converting each
	/// result to the wrapper claim type.
	/// </summary>
	public class ClaimHelper
	{
		[DispId(0)]
		public VallaRel.Collections.Generic.GenericIEqualityComparer DefaultComparer
		{
			get
			{
				// Wraps the framework's default claim equality comparer for callers using the
				// `VallaRel` interface.
				return (VallaRel.Collections.Generic.GenericIEqualityComparer)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEqualityComparer>(System.IdentityModel.Claims.Claim.DefaultComparer);
			}
		}

		/// <summary>
		/// The trailing underscore keeps a member named `System` from shadowing the `System`
		/// namespace inside this class.
		/// </summary>
		[DispId(1)]
		public VallaRel.IdentityModel.Claims.Claim System_
		{
			get
			{
				return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.System;
			}
		}

		[DispId(2)]
		public VallaRel.IdentityModel.Claims.Claim CreateDnsClaim(string dns)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateDnsClaim(dns);
		}
		
		[DispId(3)]
		public VallaRel.IdentityModel.Claims.Claim CreateDenyOnlyWindowsSidClaim(VallaRel.Security.Principal.SecurityIdentifier sid)
		{
			// The wrapper identifier is cast to the framework `SecurityIdentifier` before the
			// factory runs.
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateDenyOnlyWindowsSidClaim((System.Security.Principal.SecurityIdentifier)sid);
		}
		
		[DispId(4)]
		public VallaRel.IdentityModel.Claims.Claim CreateHashClaim(VallaRel.ByteArray hash)
		{
			// The wrapper byte array is cast to `byte[]` before being passed on.
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateHashClaim((byte[])hash);
		}
		
		[DispId(5)]
		public VallaRel.IdentityModel.Claims.Claim CreateMailAddressClaim(VallaRel.Net.Mail.MailAddress mailAddress)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateMailAddressClaim((System.Net.Mail.MailAddress)mailAddress);
		}
		
		[DispId(6)]
		public VallaRel.IdentityModel.Claims.Claim CreateNameClaim(string name)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateNameClaim(name);
		}
		
		[DispId(7)]
		public VallaRel.IdentityModel.Claims.Claim CreateRsaClaim(VallaRel.Security.Cryptography.RSA rsa)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateRsaClaim((System.Security.Cryptography.RSA)rsa);
		}
		
		[DispId(8)]
		public VallaRel.IdentityModel.Claims.Claim CreateSpnClaim(string spn)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateSpnClaim(spn);
		}
		
		[DispId(9)]
		public VallaRel.IdentityModel.Claims.Claim CreateThumbprintClaim(VallaRel.ByteArray thumbprint)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateThumbprintClaim((byte[])thumbprint);
		}
		
		[DispId(10)]
		public VallaRel.IdentityModel.Claims.Claim CreateUpnClaim(string upn)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateUpnClaim(upn);
		}
		
		[DispId(11)]
		public VallaRel.IdentityModel.Claims.Claim CreateUriClaim(VallaRel.Uri uri)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateUriClaim((System.Uri)uri);
		}
		
		[DispId(12)]
		public VallaRel.IdentityModel.Claims.Claim CreateWindowsSidClaim(VallaRel.Security.Principal.SecurityIdentifier sid)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateWindowsSidClaim((System.Security.Principal.SecurityIdentifier)sid);
		}
		
		[DispId(13)]
		public VallaRel.IdentityModel.Claims.Claim CreateX500DistinguishedNameClaim(VallaRel.Security.Cryptography.X509Certificates.X500DistinguishedName x500DistinguishedName)
		{
			return (VallaRel.IdentityModel.Claims.Claim)System.IdentityModel.Claims.Claim.CreateX500DistinguishedNameClaim((System.Security.Cryptography.X509Certificates.X500DistinguishedName)x500DistinguishedName);
		}
	}

	#endregion
    
    
	#region ClaimSetHelper
	
	/// <summary>
	/// Republishes the framework's static `ClaimSet` instances as instance properties.
	/// </summary>
	public class ClaimSetHelper
	{
		[DispId(0)]
		public VallaRel.IdentityModel.Claims.ClaimSet System_
		{
			get
			{
				// Each get reads the framework static again and converts it, so repeated gets
				// refer to the same underlying set.
				return (VallaRel.IdentityModel.Claims.ClaimSet)System.IdentityModel.Claims.ClaimSet.System;
			}
		}

		[DispId(1)]
		public VallaRel.IdentityModel.Claims.ClaimSet Windows
		{
			get
			{
				return (VallaRel.IdentityModel.Claims.ClaimSet)System.IdentityModel.Claims.ClaimSet.Windows;
			}
		}
	}

	#endregion
    

	#region ClaimTypes
	
	/// <summary>
	/// Every getter returns the framework's `ClaimTypes` string unchanged; this class adds no
	/// values of its own.
	/// </summary>
	public class ClaimTypes
	{
		[DispId(0)]
		public string Anonymous
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Anonymous;
			}
		}
		[DispId(1)]
		public string DenyOnlySid
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.DenyOnlySid;
			}
		}
		[DispId(2)]
		public string Dns
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Dns;
			}
		}
		[DispId(3)]
		public string Email
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Email;
			}
		}
		[DispId(4)]
		public string Hash
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Hash;
			}
		}
		[DispId(5)]
		public string Name
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Name;
			}
		}
		[DispId(6)]
		public string Rsa
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Rsa;
			}
		}
		[DispId(7)]
		public string Sid
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Sid;
			}
		}
		[DispId(8)]
		public string Spn
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Spn;
			}
		}
		[DispId(9)]
		public string System_
		{
			get
			{
				// Named `System_` for the same reason as in the helper classes: a property called
				// `System` would shadow the namespace used by every getter here.
				return System.IdentityModel.Claims.ClaimTypes.System;
			}
		}
		[DispId(10)]
		public string Thumbprint
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Thumbprint;
			}
		}
		[DispId(11)]
		public string Upn
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Upn;
			}
		}
		[DispId(12)]
		public string Uri
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Uri;
			}
		}
		[DispId(13)]
		public string X500DistinguishedName
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.X500DistinguishedName;
			}
		}
		[DispId(14)]
		public string NameIdentifier
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.NameIdentifier;
			}
		}

		[DispId(15)]
		public string Authentication
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Authentication;
			}
		}
		[DispId(16)]
		public string AuthorizationDecision
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.AuthorizationDecision;
			}
		}
		[DispId(17)]
		public string GivenName
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.GivenName;
			}
		}
		[DispId(18)]
		public string Surname
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Surname;
			}
		}
		[DispId(19)]
		public string StreetAddress
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.StreetAddress;
			}
		}
		[DispId(20)]
		public string Locality
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Locality;
			}
		}
		[DispId(21)]
		public string StateOrProvince
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.StateOrProvince;
			}
		}
		[DispId(22)]
		public string PostalCode
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.PostalCode;
			}
		}
		[DispId(23)]
		public string Country
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Country;
			}
		}
		[DispId(24)]
		public string HomePhone
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.HomePhone;
			}
		}
		[DispId(25)]
		public string OtherPhone
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.OtherPhone;
			}
		}
		[DispId(26)]
		public string MobilePhone
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.MobilePhone;
			}
		}
		[DispId(27)]
		public string DateOfBirth
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.DateOfBirth;
			}
		}
		[DispId(28)]
		public string Gender
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Gender;
			}
		}
		[DispId(29)]
		public string PPID
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.PPID;
			}
		}
		[DispId(30)]
		public string Webpage
		{
			get
			{
				return System.IdentityModel.Claims.ClaimTypes.Webpage;
			}
		}
	}

	#endregion

	#pragma warning restore 1591
}
