/*
 * Wraps a typed SecurityTokenHandler[] for IClrObject callers and maps most of System.Array's
 * instance and static members onto the single field _array. The constructors accept a raw array,
 * an untyped System.Array, a capacity, or a ClrObject that may carry another wrapper, an array, or
 * a single handler. Element reads and writes convert between the VallaRel SecurityTokenHandler
 * type and the library type. The predicate and action methods turn GenericPredicate or
 * GenericAction arguments back into typed delegates. Resize is the one member that replaces the
 * array, so arrays handed out earlier keep their old contents afterwards.
 */
using System;
using System.IdentityModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Tokens;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Printing;

namespace VallaRel.IdentityModel.Tokens
{
	public class SecurityTokenHandlerArray: IClrObject
	{
		/// <summary>
		/// Held by reference, not copied: it is shared with whoever supplied it and with any
		/// wrapper built from this one through the ClrObject constructor. Apart from the finalizer,
		/// Resize is the only member that assigns it after construction.
		/// </summary>
		private System.IdentityModel.Tokens.SecurityTokenHandler[] _array;

		/// <summary>
		/// The cast succeeds for SecurityTokenHandler[] and for arrays of a derived handler type;
		/// an array of any other element type, such as object[], throws InvalidCastException.
		/// </summary>
		public SecurityTokenHandlerArray(System.Array array)
		{
			_array = (System.IdentityModel.Tokens.SecurityTokenHandler[])array;
		}

		public SecurityTokenHandlerArray(System.IdentityModel.Tokens.SecurityTokenHandler[] array)
		{
			_array = array;
		}

		/// <summary>
		/// All Capacity slots start as null; a negative capacity throws OverflowException.
		/// </summary>
		public SecurityTokenHandlerArray(Int32 Capacity)
		{
			_array = new System.IdentityModel.Tokens.SecurityTokenHandler[Capacity];
		}

		/// <summary>
		/// Three cases in order. If the ClrObject carries another SecurityTokenHandlerArray, its
		/// array is shared, so SetValue on either wrapper shows in both. An array is converted
		/// through ClrUtils.UnWrapArray. Anything else becomes a one-element array, and a value
		/// that is not a handler makes that cast throw.
		/// </summary>
		public SecurityTokenHandlerArray(ClrObject array)
		{
			if (array.Unwrap() is SecurityTokenHandlerArray)
			{
				_array = (array.Unwrap() as SecurityTokenHandlerArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.IdentityModel.Tokens.SecurityTokenHandler[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
			}
			else
			{
				_array = new System.IdentityModel.Tokens.SecurityTokenHandler[] { (System.IdentityModel.Tokens.SecurityTokenHandler)array.Unwrap() };
			}
		}

		~SecurityTokenHandlerArray()
		{
			// Only drops the reference; the elements are not touched.
			_array = null;
		}

		public static implicit operator SecurityTokenHandlerArray(System.IdentityModel.Tokens.SecurityTokenHandler[] array)
		{
			return (array != null) ? new SecurityTokenHandlerArray(array) : null;
		}

		public static implicit operator System.IdentityModel.Tokens.SecurityTokenHandler[](SecurityTokenHandlerArray array)
		{
			return (array != null) ? array._array : null;
		}

		public static implicit operator SecurityTokenHandlerArray(ClrObject array)
		{
			return (array != (ClrObject)null) ? new SecurityTokenHandlerArray(array) : null;
		}

		public static implicit operator ClrObject(SecurityTokenHandlerArray array)
		{
			// Wraps this wrapper object itself, unlike AsClrObject, which wraps the raw array.
			// That is the case the ClrObject constructor's first branch tests for.
			return (array != null) ? new ClrObject(array) : null;
		}

		[DispId(0)]
		public Boolean IsFixedSize { get { return _array.IsFixedSize; } }

		[DispId(1)]
		public Boolean IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(2)]
		public Boolean IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(3)]
		public Int32 Length { get { return _array.Length; } }

		[DispId(4)]
		public Int64 LongLength { get { return _array.Length; } }

		[DispId(5)]
		public Int32 Rank { get { return _array.Rank; } }

		[DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot; } }

		[DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

		/// <summary>
		/// Routes through the Int32 GetValue and SetValue overloads, so an index outside
		/// 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public SecurityTokenHandler this[Int32 Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

		/// <summary>
		/// The array must already be sorted by the same ordering. The result is the index of a
		/// match, or the bitwise complement of the insertion point; for example, -3 means the value
		/// belongs at index 2. Without a comparer, the elements must implement IComparable.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(SecurityTokenHandler value) 
		{ 
			return System.Array.BinarySearch(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value); 
		}
		
		[DispId(10)]
		public Int32 BinarySearch(SecurityTokenHandler value, IComparer comparer) 
		{ 
			// A null comparer, or one whose AsObject is not a System.Collections.IComparer, both
			// pass null, which selects the default comparer.
			return System.Array.BinarySearch(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value, (comparer == null) ? null : comparer.AsObject as System.Collections.IComparer); 
		}
		
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, SecurityTokenHandler value) 
		{ 
			return System.Array.BinarySearch(_array, index, length, (System.IdentityModel.Tokens.SecurityTokenHandler)value); 
		}
		
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, SecurityTokenHandler value, IComparer comparer) 
		{ 
			return System.Array.BinarySearch(_array, index, length, (System.IdentityModel.Tokens.SecurityTokenHandler)value, (comparer == null) ? null : comparer.AsObject as System.Collections.IComparer); 
		}
		
		[DispId(13)]
		public void Clear(Int32 index, Int32 length) 
		{ 
			System.Array.Clear(_array, index, length); 
		}
		
		[DispId(14)]
		public SecurityTokenHandlerArray Clone() 
		{ 
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new SecurityTokenHandlerArray((System.IdentityModel.Tokens.SecurityTokenHandler[])_array?.Clone());
		}
		
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) 
		{ 
			// Unlike Copy, a failure partway through leaves the destination unchanged.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
		}
		
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length) 
		{ 
			// Copies from index 0 of _array into the start of the destination; length must not
			// exceed either array.
			System.Array.Copy(_array, (System.Array)destinationArray, length); 
		}
		
		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length) 
		{ 
			System.Array.Copy(_array, (System.Array)destinationArray, length); 
		}
		
		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) 
		{ 
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
		}
		
		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) 
		{ 
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
		}
		
		[DispId(20)]
		public void CopyTo(Array array, Int32 index) 
		{ 
			_array.CopyTo((System.Array)array, index); 
		}
		
		[DispId(21)]
		public void CopyTo(Array array, Int64 index) 
		{ 
			_array.CopyTo((System.Array)array, index); 
		}
		
		[DispId(22)]
		public IEnumerator AsIEnumerator() 
		{ 
			// The enumerator runs over the live array, so changing an element through SetValue
			// during enumeration shows in later reads.
			return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); 
		}
		
		[DispId(23)]
		public ICloneable AsICloneable() 
		{ 
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); 
		}
		
		[DispId(24)]
		public IList AsIList() 
		{ 
			return VallaRel.Common.ClrUtils.Wrap<IList>(_array); 
		}
		
		[DispId(25)]
		public ICollection AsICollection() 
		{ 
			return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array); 
		}
		
		[DispId(26)]
		public Int32 GetLength(Int32 dimension) 
		{ 
			// _array always has rank 1, so dimension must be 0; any other value throws
			// IndexOutOfRangeException.
			return _array.GetLength(dimension); 
		}
		
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension) 
		{ 
			return _array.GetLongLength(dimension); 
		}
		
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension) 
		{ 
			return _array.GetLowerBound(dimension); 
		}
		
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension) 
		{ 
			return _array.GetUpperBound(dimension); 
		}
		
		[DispId(30)]
		public SecurityTokenHandler GetValue(Int32 index) 
		{ 
			// The inner cast restores the library type from Array.GetValue's object result, and
			// the outer cast converts it to the VallaRel wrapper type.
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue(index); 
		}
		
		[DispId(31)]
		public SecurityTokenHandler GetValue(Int64 index) 
		{ 
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue(index); 
		}
		
		[DispId(32)]
		public SecurityTokenHandler GetValue(Int32Array indices) 
		{ 
			// The indices array must hold exactly one entry because the array has a single
			// dimension.
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue((int[])indices); 
		}
		
		[DispId(33)]
		public SecurityTokenHandler GetValue(Int64Array indices) 
		{ 
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue((long[])indices); 
		}
		
		[DispId(34)]
		public SecurityTokenHandler GetValue(Int32 index1, Int32 index2) 
		{ 
			// Like the three-index forms, this throws ArgumentException on this rank-1 array.
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue(index1, index2); 
		}
		
		[DispId(35)]
		public SecurityTokenHandler GetValue(Int64 index1, Int64 index2) 
		{ 
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue(index1, index2); 
		}
		
		[DispId(36)]
		public SecurityTokenHandler GetValue(Int32 index1, Int32 index2, Int32 index3) 
		{ 
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue(index1, index2, index3); 
		}
		
		[DispId(37)]
		public SecurityTokenHandler GetValue(Int64 index1, Int64 index2, Int64 index3) 
		{ 
			return (SecurityTokenHandler)(System.IdentityModel.Tokens.SecurityTokenHandler)_array.GetValue(index1, index2, index3); 
		}
		
		[DispId(38)]
		public Int32 IndexOf(SecurityTokenHandler value) 
		{ 
			// Matches using Equals and returns -1 when nothing is found.
			return System.Array.IndexOf(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value); 
		}
		
		[DispId(39)]
		public Int32 IndexOf(SecurityTokenHandler value, Int32 startIndex) 
		{ 
			return System.Array.IndexOf(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value, startIndex); 
		}
		
		[DispId(40)]
		public Int32 IndexOf(SecurityTokenHandler value, Int32 startIndex, Int32 count) 
		{ 
			return System.Array.IndexOf(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value, startIndex, count); 
		}
		
		[DispId(41)]
		public void Initialize() 
		{ 
			// For arrays of reference-type elements, Array.Initialize changes nothing.
			_array.Initialize(); 
		}
		
		[DispId(42)]
		public Int32 LastIndexOf(SecurityTokenHandler value) 
		{ 
			return System.Array.LastIndexOf(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value); 
		}
		
		[DispId(43)]
		public Int32 LastIndexOf(SecurityTokenHandler value, Int32 startIndex) 
		{ 
			// Searches backward from startIndex toward 0; with count, startIndex 4 and count 3
			// cover indices 2, 3 and 4.
			return System.Array.LastIndexOf(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value, startIndex); 
		}
		
		[DispId(44)]
		public Int32 LastIndexOf(SecurityTokenHandler value, Int32 startIndex, Int32 count) 
		{ 
			return System.Array.LastIndexOf(_array, (System.IdentityModel.Tokens.SecurityTokenHandler)value, startIndex, count); 
		}
		
		[DispId(45)]
		public void Reverse() 
		{ 
			System.Array.Reverse(_array); 
		}
		
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length) 
		{ 
			System.Array.Reverse(_array, index, length); 
		}
		
		[DispId(47)]
		public void SetValue(SecurityTokenHandler value, Int32 index) 
		{ 
			// If _array came in as an array of a derived handler type, storing a handler of
			// another type throws InvalidCastException.
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, index); 
		}
		
		[DispId(48)]
		public void SetValue(SecurityTokenHandler value, Int64 index) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, index); 
		}
		
		[DispId(49)]
		public void SetValue(SecurityTokenHandler value, Int32Array indices) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, (int[])indices); 
		}
		
		[DispId(50)]
		public void SetValue(SecurityTokenHandler value, Int64Array indices) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, (long[])indices); 
		}
		
		[DispId(51)]
		public void SetValue(SecurityTokenHandler value, Int32 index1, Int32 index2) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, index1, index2); 
		}
		
		[DispId(52)]
		public void SetValue(SecurityTokenHandler value, Int64 index1, Int64 index2) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, index1, index2); 
		}
		
		[DispId(53)]
		public void SetValue(SecurityTokenHandler value, Int32 index1, Int32 index2, Int32 index3) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, index1, index2, index3); 
		}
		
		[DispId(54)]
		public void SetValue(SecurityTokenHandler value, Int64 index1, Int64 index2, Int64 index3) 
		{ 
			_array.SetValue((System.IdentityModel.Tokens.SecurityTokenHandler)value, index1, index2, index3); 
		}
		
		[DispId(55)]
		public void Sort() 
		{ 
			// Without a comparer, the elements must implement IComparable, otherwise
			// InvalidOperationException is thrown.
			System.Array.Sort(_array); 
		}
		
		[DispId(56)]
		public void Sort(Array keys, Array items) 
		{ 
			// The keys and items overloads sort the two arrays passed in and never touch _array.
			System.Array.Sort((System.Array)keys, (System.Array)items); 
		}
		
		[DispId(57)]
		public void Sort(IComparer comparer) 
		{ 
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) 
		{ 
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
		}
		
		[DispId(59)]
		public void Sort(Int32 index, Int32 length) 
		{ 
			System.Array.Sort(_array, index, length); 
		}
		
		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length) 
		{ 
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length); 
		}
		
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer) 
		{ 
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) 
		{ 
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
		}
		
		[DispId(63)]
		public new Type GetType() 
		{ 
			return _array.GetType(); 
		}
		
		[DispId(64)]
		public object Unwrap() { return _array; }

		[DispId(65)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }

		[DispId(66)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }

		[DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }

		#region System.Array extension methods

		/// <summary>
		/// Array.Resize allocates a new array and assigns it to _array. For example, length 3
		/// resized to 5 keeps the three handlers and adds two nulls, while resizing to 2 drops the
		/// last one. Wrappers sharing the old array, and arrays already taken through Unwrap, keep
		/// the old contents.
		/// </summary>
		[DispId(68)]
		public void Resize(Int32 newSize) { System.Array.Resize(ref _array, newSize); }

		#endregion System.Array extension methods

		#region GenericArray extension methods

		/// <summary>
		/// Returns this wrapper class's type, whereas GetType returns SecurityTokenHandler[].
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// The read-only view is over the live array, so later SetValue calls show through it.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

		/// <summary>
		/// UnwrapObject must yield a Predicate of the library handler type. The cast runs inside
		/// the lambda for each element, so a wrong delegate type throws only once there is an
		/// element to test; on an empty array this returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match) { return System.Array.Exists(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		/// <summary>
		/// System.Array.Find yields null when no element matches.
		/// </summary>
		[DispId(72)]
		public VallaRel.IdentityModel.Tokens.SecurityTokenHandler Find(VallaRel.GenericPredicate match) { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandler)System.Array.Find(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		/// <summary>
		/// The matches go into a new array, so the result does not share storage with this one.
		/// </summary>
		[DispId(73)]
		public VallaRel.IdentityModel.Tokens.SecurityTokenHandlerArray FindAll(VallaRel.GenericPredicate match) { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandlerArray)System.Array.FindAll(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match) { return System.Array.FindIndex(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		[DispId(77)]
		public VallaRel.IdentityModel.Tokens.SecurityTokenHandler FindLast(VallaRel.GenericPredicate match) { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandler)System.Array.FindLast(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match) { return System.Array.FindLastIndex(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		/// <summary>
		/// The Action cast also happens per element, so nothing is cast or invoked on an empty
		/// array.
		/// </summary>
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action) { System.Array.ForEach(_array, a => { ((Action<System.IdentityModel.Tokens.SecurityTokenHandler>)action.UnwrapObject()).Invoke(a); }); }

		/// <summary>
		/// An empty array returns true without invoking the predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match) { return System.Array.TrueForAll(_array, a => ((Predicate<System.IdentityModel.Tokens.SecurityTokenHandler>)match.UnwrapObject()).Invoke(a)); }

		#endregion GenericArray extension methods

	}
}
