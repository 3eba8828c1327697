/*
 * Wraps a one-dimensional array of System.Net.Mail.SmtpFailedRecipientException in a class whose
 * members each pass through to the backing array, or to the static System.Array methods applied to
 * it. The array can come in through any of four constructors or the implicit conversions. It goes
 * back out through Unwrap, AsArray, the array conversion or the As helpers. All members share the
 * one backing field, so a value taken out by one path sees in-place changes made through another,
 * until Resize swaps in a new array. Predicate and action arguments arrive wrapped and are
 * unwrapped into typed delegates for each element.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Net.Mail;

namespace VallaRel.Net.Mail
{
	/// <summary>
	/// Every member has a DispId, numbered in declaration order from 0 to 82 with no gaps.
	/// Late-bound COM callers dispatch by these numbers, so inserting or renumbering a member
	/// changes which method an existing caller reaches. Most members use the backing field without
	/// a check, so they need a non-null array.
	/// </summary>
	public class SmtpFailedRecipientExceptionArray: IClrObject
	{
		//Field
		//
		private System.Net.Mail.SmtpFailedRecipientException[] _array;

		//Constructors
		//
		public SmtpFailedRecipientExceptionArray(System.Array array)
		{
			// The explicit cast succeeds when the runtime type is SmtpFailedRecipientException[],
			// or through array covariance an array of a derived element type. It throws
			// InvalidCastException for any other element type, and a null argument is stored as
			// null.
			_array = (System.Net.Mail.SmtpFailedRecipientException[])array;
		}

		public SmtpFailedRecipientExceptionArray(System.Net.Mail.SmtpFailedRecipientException[] array)
		{
			// The array is stored by reference, not copied, so writes through this wrapper and
			// through the caller's array change the same elements.
			_array = array;
		}

		public SmtpFailedRecipientExceptionArray(int Capacity)
		{
			// Every slot starts as null, and a negative capacity makes the array creation throw
			// OverflowException.
			_array = new System.Net.Mail.SmtpFailedRecipientException[Capacity];
		}

		public SmtpFailedRecipientExceptionArray(ClrObject array)
		{
			// This is checked first so that a ClrObject already holding one of these wrappers
			// shares that wrapper's backing array, instead of being treated as a single element.
			if(array.Unwrap() is SmtpFailedRecipientExceptionArray)
			{
				_array = (array.Unwrap() as SmtpFailedRecipientExceptionArray)._array;
			}
			else
				if(array.IsArray)
				{
					// Any other array content is converted by ClrUtils.UnWrapArray and then cast,
					// which throws if the result is not an array of this element type.
					_array = (System.Net.Mail.SmtpFailedRecipientException[])ClrUtils.UnWrapArray(array);
				}
				else
				{
					// A non-array value becomes a one-element array, so wrapping one exception X
					// gives Length 1 with X at index 0. The cast throws if the value is of another
					// type.
					_array =  new System.Net.Mail.SmtpFailedRecipientException[1]{(System.Net.Mail.SmtpFailedRecipientException)array.Unwrap()};
				}
		}

		~SmtpFailedRecipientExceptionArray()
		{
			_array = null;
		}

		//Implicit operator
		//
		public static implicit operator SmtpFailedRecipientExceptionArray(System.Net.Mail.SmtpFailedRecipientException[] array)
		{
			// Null maps to null in both directions, so this conversion never builds a wrapper
			// around a null field.
			if(array == null)
				return null;
			return new SmtpFailedRecipientExceptionArray(array);
		}

		public static implicit operator System.Net.Mail.SmtpFailedRecipientException[](SmtpFailedRecipientExceptionArray array)
		{
			if(array == null)
				return null;
			// This hands back the live backing array, not a copy. After a later Resize on this
			// wrapper, the returned array no longer tracks it.
			return array._array;
		}

		public static implicit operator SmtpFailedRecipientExceptionArray(ClrObject array)
		{
			// The check is needed here because the constructor calls Unwrap on its argument at
			// once.
			if(array == null)
				return null;
			return new SmtpFailedRecipientExceptionArray(array);
		}

		public static implicit operator ClrObject(SmtpFailedRecipientExceptionArray array)
		{
			if(array == null)
				return null;
			// This wraps the wrapper object itself, not the backing array; AsClrObject below wraps
			// the array instead.
			return new ClrObject(array);
		}

		//Properties
		//
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize                          
		{ get { return _array.IsFixedSize; } }

		/// <summary>
		/// Arrays never change size in place, so IsFixedSize is true and IsReadOnly is false.
		/// Growing or shrinking goes through Resize, which replaces the array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly                           
		{ get { return _array.IsReadOnly; } }

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized                       
		{ get { return _array.IsSynchronized; } }

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length                                
		{ get { return _array.Length; } }

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public long LongLength                           
		{ get { return _array.Length; } }

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank                                  
		{ get { return _array.Rank; } }

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot                           
		{ get { return _array.SyncRoot; } }

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject SyncRoot_                       
		{
			// This is the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
			// callers that work with ClrObject values.
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		/// <summary>
		/// The getter and setter go through the int overloads of GetValue and SetValue; SetValue
		/// takes the value before the index.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public SmtpFailedRecipientException this[int Index]
		{ get { return GetValue(Index); } set { SetValue(value, Index); } }

		//Functions
		//
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public int BinarySearch(SmtpFailedRecipientException value)
		{
			// The array must already be sorted in the order the default comparer uses. When the
			// value is absent, the result is the bitwise complement of its insertion point: for
			// example ~2, which is -3, when it belongs between indices 1 and 2.
			return System.Array.BinarySearch(_array, (System.Net.Mail.SmtpFailedRecipientException)value);
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public int BinarySearch(SmtpFailedRecipientException value, IComparer comparer)
		{
			// A null wrapper comparer is passed as null, so System.Array falls back to its default
			// comparer; otherwise the comparer's AsObject value is used.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Net.Mail.SmtpFailedRecipientException)value, comparer==null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public int BinarySearch(int index, int length, SmtpFailedRecipientException value)
		{
			// This searches only indices index through index+length-1, so index 2 and length 3
			// covers indices 2, 3 and 4. A miss still returns a complement counted from the start
			// of the whole array.
			return System.Array.BinarySearch(_array, index, length, (System.Net.Mail.SmtpFailedRecipientException)value);
		}

		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public int BinarySearch(int index, int length, SmtpFailedRecipientException value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Net.Mail.SmtpFailedRecipientException)value, comparer==null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public void Clear(int index, int length)
		{
			// This sets the slots in the range to null. Clear(1, 2) on four elements nulls indices
			// 1 and 2 and leaves the length at 4.
			System.Array.Clear(_array, index, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public SmtpFailedRecipientExceptionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new SmtpFailedRecipientExceptionArray((System.Net.Mail.SmtpFailedRecipientException[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either every element in the range is copied or the destination is left
			// unchanged when the copy fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void Copy(Array destinationArray, int length)
		{
			// This copies from index 0 of the backing array to index 0 of the destination, and
			// length must fit within both arrays.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void CopyTo(Array array, int index)
		{
			// This writes the whole backing array into the destination starting at index, so the
			// destination needs at least index + Length slots.
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator walks the backing array itself, so element writes made during
			// enumeration are seen by later steps.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public ICloneable AsICloneable()
		{
			// Each of these As helpers passes the backing array itself to ClrUtils.Wrap, not a
			// copy.
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public int GetLength(int dimension)
		{
			// The backing field is typed as a one-dimensional, zero-based array, so only dimension
			// 0 is valid: GetLength(0) equals Length and GetLowerBound(0) is 0.
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public int GetUpperBound(int dimension)
		{
			// For five elements this returns 4, and for an empty array it returns -1.
			return _array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public SmtpFailedRecipientException GetValue(int index)
		{
			// The raw element is cast to the System.Net.Mail type and then converted to the
			// declared return type.
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public SmtpFailedRecipientException GetValue(long index)
		{
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public SmtpFailedRecipientException GetValue(Int32Array indices)
		{
			// The wrapper indices are converted to a plain int array, which must hold exactly one
			// index for this rank-1 array.
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public SmtpFailedRecipientException GetValue(Int64Array indices)
		{
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public SmtpFailedRecipientException GetValue(int index1, int index2)
		{
			// Because the backing array has rank 1, the two- and three-index overloads throw
			// ArgumentException instead of returning an element. The matching SetValue overloads
			// behave the same way.
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public SmtpFailedRecipientException GetValue(long index1, long index2)
		{
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public SmtpFailedRecipientException GetValue(int index1, int index2, int index3)
		{
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public SmtpFailedRecipientException GetValue(long index1, long index2, long index3)
		{
			return (SmtpFailedRecipientException)(System.Net.Mail.SmtpFailedRecipientException)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public int IndexOf(SmtpFailedRecipientException value)
		{
			// Elements are matched with their Equals method, and the result is -1 when nothing
			// matches.
			return System.Array.IndexOf(_array, (System.Net.Mail.SmtpFailedRecipientException)value);
		}

		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public int IndexOf(SmtpFailedRecipientException value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Net.Mail.SmtpFailedRecipientException)value, startIndex);
		}

		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public int IndexOf(SmtpFailedRecipientException value, int startIndex, int count)
		{
			// This searches count elements forward from startIndex, so IndexOf(v, 2, 3) checks
			// indices 2, 3 and 4.
			return System.Array.IndexOf(_array, (System.Net.Mail.SmtpFailedRecipientException)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Initialize()
		{
			// Initialize only runs value-type constructors, so on this array of reference-type
			// elements it changes nothing.
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public int LastIndexOf(SmtpFailedRecipientException value)
		{
			return System.Array.LastIndexOf(_array, (System.Net.Mail.SmtpFailedRecipientException)value);
		}

		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public int LastIndexOf(SmtpFailedRecipientException value, int startIndex)
		{
			// This searches backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array, (System.Net.Mail.SmtpFailedRecipientException)value, startIndex);
		}

		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public int LastIndexOf(SmtpFailedRecipientException value, int startIndex, int count)
		{
			// This searches the count elements that end at startIndex, so LastIndexOf(v, 5, 3)
			// checks indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Net.Mail.SmtpFailedRecipientException)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Reverse() 
		{
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void Reverse(int index, int length)
		{
			// Only the given slice is reversed: Reverse(1, 3) turns a, b, c, d, e into a, d, c, b,
			// e.
			System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public void SetValue(SmtpFailedRecipientException value, int index)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, index);
		}

		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public void SetValue(SmtpFailedRecipientException value, long index)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, index);
		}

		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public void SetValue(SmtpFailedRecipientException value, Int32Array indices)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public void SetValue(SmtpFailedRecipientException value, Int64Array indices)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public void SetValue(SmtpFailedRecipientException value, int index1, int index2)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public void SetValue(SmtpFailedRecipientException value, long index1, long index2)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public void SetValue(SmtpFailedRecipientException value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public void SetValue(SmtpFailedRecipientException value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Net.Mail.SmtpFailedRecipientException)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public void Sort()
		{
			// This sorts the backing array in place with the default comparer, which the elements
			// must support.
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public void Sort(Array keys, Array items)
		{
			// This sorts keys and moves each items entry along with its key; both arrays are the
			// ones passed in.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public void Sort(IComparer comparer)
		{
			// The comparer is handled as in the BinarySearch overloads. The sort reorders the
			// backing array in place, so indices found earlier may no longer point to the same
			// elements.
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public void Sort(int index, int length)
		{
			// This sorts only indices index through index+length-1 and leaves the rest where they
			// are.
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the backing array's type,
			// SmtpFailedRecipientException[], not the type of this wrapper.
			return _array.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public object Unwrap()
		{
			// This returns the live backing array, the same one the array conversion hands out.
			return _array;
		}

		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public ClrObject AsClrObject()
		{
			// Unlike the conversion to ClrObject, this wraps the backing array rather than the
			// wrapper.
			return ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public Array AsArray()
		{
			// The first cast is to System.Array, and the second is to the Array type that this
			// class's method signatures use.
			return (Array)(System.Array)_array;
		}

		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public void Resize(int newSize)
		{
			// System.Array.Resize allocates a new array, copies the lesser of the old and new
			// lengths, and stores the new array in the field. Growing from 3 to 5 leaves indices 3
			// and 4 null, and shrinking drops the tail. Arrays obtained earlier through Unwrap or
			// the conversions still point at the old array, and a negative size throws
			// ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this reports the wrapper class; it is the
			// counterpart of GetType above.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// System.Array.AsReadOnly gives a view over the backing array, so later SetValue or
			// Sort calls show through it, but a Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public bool Exists(GenericPredicate match)
		{
			// The wrapped predicate is unwrapped and cast inside the lambda, once for each element
			// visited. If match does not hold a Predicate of this element type, the cast throws
			// InvalidCastException at the first element. On an empty array no cast happens and
			// Exists returns false.
			return System.Array.Exists(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}

		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public SmtpFailedRecipientException Find(GenericPredicate match)
		{
			// This returns the first match, or null when no element matches.
			return System.Array.Find(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}

		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public SmtpFailedRecipientExceptionArray FindAll(GenericPredicate match)
		{
			// The result is a new array, turned into a new wrapper by the implicit conversion, so
			// it shares no storage with this one. If nothing matches, the array is empty.
			return System.Array.FindAll(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}

		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// This checks count elements from startIndex: FindIndex(1, 2, m) looks at indices 1
			// and 2 and returns -1 if neither matches.
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}

		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public SmtpFailedRecipientException FindLast(GenericPredicate match)
		{
			// The scan starts from the end, so with matches at indices 1 and 3 this returns the
			// element at 3.
			return System.Array.FindLast(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// This checks the count elements that end at startIndex, so startIndex 4 and count 2
			// checks index 4 and then 3.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}

		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public void ForEach(GenericAction action)
		{
			// Each element gets the same unwrap as in the predicate methods, with the delegate
			// cast to an Action of the element type. The action runs on the elements in index
			// order.
			System.Array.ForEach(_array, (a) => { ((System.Action<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(action))(a); } );
		}

		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// On an empty array this returns true without ever invoking or casting match.
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Net.Mail.SmtpFailedRecipientException>)ClrUtils.UnwrapObject(match))(a));
		}
	}
}
