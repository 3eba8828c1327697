/*
 * Wraps a framework CmsRecipient[] so that callers working through IClrObject and DispId-numbered
 * members can use the System.Array operations on it. The single field _array is the only state.
 * Members forward to System.Array or to the array instance, converting this namespace's
 * CmsRecipient, Array, Type, comparer and delegate wrappers to framework types on the way in and
 * wrapping results on the way out. Constructors and implicit conversions adopt an existing array
 * by reference rather than copying it. Changes made through the wrapper and through the raw array
 * are therefore seen by both, until Resize swaps in a new array.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Threading.Tasks;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class CmsRecipientArray : IClrObject
	{
		/// <summary>
		/// Members read this field at call time, so after Resize replaces it only this wrapper sees
		/// the new array. It can be null when a null array is passed to a constructor; Resize then
		/// allocates a fresh array, while members that index or search it throw.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.CmsRecipient[] _array;

		/// <summary>
		/// Throws InvalidCastException unless the argument really is a CmsRecipient[]; a null
		/// argument is stored as is, and a real array is adopted, not copied.
		/// </summary>
		public CmsRecipientArray(global::System.Array array)
		{
			_array = (global::System.Security.Cryptography.Pkcs.CmsRecipient[])array;
		}

		/// <summary>
		/// Stores the reference as given; the implicit conversion, Clone and FindAll all come
		/// through here.
		/// </summary>
		public CmsRecipientArray(global::System.Security.Cryptography.Pkcs.CmsRecipient[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null; a negative Capacity throws OverflowException.
		/// </summary>
		public CmsRecipientArray(int Capacity)
		{
			_array = new global::System.Security.Cryptography.Pkcs.CmsRecipient[Capacity];
		}

		public CmsRecipientArray(ClrObject array)
		{
			// A ClrObject that unwraps to another CmsRecipientArray shares that wrapper's array,
			// so both wrappers see the same elements until either one calls Resize.
			if (array.Unwrap() is CmsRecipientArray)
			{
				_array = (array.Unwrap() as CmsRecipientArray)._array;
				return;
			}
			// An array payload is unwrapped by ClrUtils and must be a CmsRecipient[], or the cast
			// throws InvalidCastException.
			if (array.IsArray)
			{
				_array = (global::System.Security.Cryptography.Pkcs.CmsRecipient[])(object)ClrUtils.UnWrapArray((object)array);
				return;
			}
			// Any other payload is treated as a single recipient, giving a one-element array. A
			// payload of another type throws InvalidCastException, and a payload that unwraps to
			// null gives one null slot.
			_array = new global::System.Security.Cryptography.Pkcs.CmsRecipient[]
			{
				(global::System.Security.Cryptography.Pkcs.CmsRecipient)array.Unwrap()
			};
		}

		/// <summary>
		/// Only drops this wrapper's reference; the array stays reachable through anyone else
		/// holding it.
		/// </summary>
		~CmsRecipientArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null stays null; otherwise the wrapper adopts the same array instance.
		/// </summary>
		public static implicit operator CmsRecipientArray(global::System.Security.Cryptography.Pkcs.CmsRecipient[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new CmsRecipientArray(array);
		}

		/// <summary>
		/// Hands out the live backing array, not a copy, so writes to the result show up through
		/// the wrapper.
		/// </summary>
		public static implicit operator global::System.Security.Cryptography.Pkcs.CmsRecipient[](CmsRecipientArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		/// <summary>
		/// Goes through the ClrObject constructor, with the same three-way unwrapping.
		/// </summary>
		public static implicit operator CmsRecipientArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new CmsRecipientArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object itself rather than _array, unlike AsClrObject, which passes
		/// the raw array to ClrUtils.
		/// </summary>
		public static implicit operator ClrObject(CmsRecipientArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject((object)array);
		}

		/// <summary>
		/// A one-dimensional array reports IsFixedSize true and IsReadOnly false, so elements can
		/// be replaced but the length changes only through Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[System.Runtime.InteropServices.DispId(3)]
		public int Length { get { return _array.Length; } }

		/// <summary>
		/// Widens Length rather than reading LongLength; for this one-dimensional array the two
		/// agree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Int64 LongLength { get { return _array.Length; } }

		/// <summary>
		/// Always 1 for a CmsRecipient[], which is why the multi-index GetValue and SetValue
		/// overloads cannot succeed here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank { get { return _array.Rank; } }

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

		/// <summary>
		/// Routes through GetValue(int) and SetValue(value, int), so the same conversions apply. An
		/// index outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public CmsRecipient this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		/// <summary>
		/// Needs the array sorted by the same default comparison, which relies on the elements
		/// implementing IComparable and throws InvalidOperationException if they do not. On a miss
		/// it returns the bitwise complement of the insertion point. Example: with three sorted
		/// elements and the value belonging between index 0 and 1, the result is ~1, which is -2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(CmsRecipient value)
		{
			return global::System.Array.BinarySearch<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value);
		}

		/// <summary>
		/// A null comparer falls back to the default comparison; otherwise AsObject must yield a
		/// System.Collections.IComparer, or the cast throws InvalidCastException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(CmsRecipient value, VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value, comparer == null ? null : (global::System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Searches only index..index+length-1, but the returned index, found or complemented, is
		/// relative to the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, CmsRecipient value)
		{
			return global::System.Array.BinarySearch<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, index, length, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, CmsRecipient value, VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, index, length, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value, comparer == null ? null : (global::System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Sets the range index..index+length-1 to null without changing Length; a range running
		/// past the end throws.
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
		public CmsRecipientArray Clone()
		{
			// When _array is null, the result is a wrapper holding null rather than an exception.
			return new CmsRecipientArray((global::System.Security.Cryptography.Pkcs.CmsRecipient[])_array?.Clone());
		}

		/// <summary>
		/// Either copies every element or leaves the destination unchanged. The destination element
		/// type must accept CmsRecipient without a downcast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray, after casting the
		/// Array wrapper to System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// The Int64 overloads take long positions, but values beyond the Int32 range throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Writes all elements into array starting at index, so array needs at least index + Length
		/// slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((global::System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo((global::System.Array)array, index);
		}

		/// <summary>
		/// Each call wraps a new enumerator positioned before the first element, over the array
		/// held at call time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// Passes the backing array itself to ClrUtils.Wrap, reading _array at call time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// Only dimension 0 is valid here; any other value throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public Int64 GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		/// <summary>
		/// With a zero lower bound this is Length - 1: a four-element array gives 3, and an empty
		/// one gives -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// The element is read as object, cast to the framework type, then converted to this
		/// namespace's CmsRecipient by that type's conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public CmsRecipient GetValue(int index)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue(index)));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public CmsRecipient GetValue(Int64 index)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue(index)));
		}

		/// <summary>
		/// indices is converted to int[] and must hold exactly one value, matching Rank 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public CmsRecipient GetValue(Int32Array indices)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue((int[])indices)));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public CmsRecipient GetValue(Int64Array indices)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue((Int64[])indices)));
		}

		/// <summary>
		/// The two- and three-index overloads mirror System.Array. On this one-dimensional array
		/// they throw ArgumentException, because the index count must equal Rank.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public CmsRecipient GetValue(int index1, int index2)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue(index1, index2)));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public CmsRecipient GetValue(Int64 index1, Int64 index2)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue(index1, index2)));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public CmsRecipient GetValue(int index1, int index2, int index3)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue(index1, index2, index3)));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public CmsRecipient GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return ((CmsRecipient)(global::System.Security.Cryptography.Pkcs.CmsRecipient)(_array.GetValue(index1, index2, index3)));
		}

		/// <summary>
		/// Returns -1 when the value is absent. Elements are compared with the framework type's
		/// Equals after the wrapper is converted back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(CmsRecipient value)
		{
			return global::System.Array.IndexOf(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(CmsRecipient value, int startIndex)
		{
			return global::System.Array.IndexOf(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value, startIndex);
		}

		/// <summary>
		/// Searches count elements starting at startIndex; startIndex + count may not pass Length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(CmsRecipient value, int startIndex, int count)
		{
			return global::System.Array.IndexOf(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value, startIndex, count);
		}

		/// <summary>
		/// For an array of reference-type elements such as this one, the call leaves every slot
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(CmsRecipient value)
		{
			return global::System.Array.LastIndexOf(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value);
		}

		/// <summary>
		/// Searches backward from startIndex down to 0, so a found index is never greater than
		/// startIndex.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(CmsRecipient value, int startIndex)
		{
			return global::System.Array.LastIndexOf(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(CmsRecipient value, int startIndex, int count)
		{
			return global::System.Array.LastIndexOf(_array, (global::System.Security.Cryptography.Pkcs.CmsRecipient)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			global::System.Array.Reverse(_array);
		}

		/// <summary>
		/// Reverses only index..index+length-1: [A,B,C,D] with Reverse(1, 2) becomes [A,C,B,D].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// The value comes before the index, the order System.Array uses and the order the indexer
		/// setter passes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(CmsRecipient value, int index)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(CmsRecipient value, Int64 index)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, index);
		}

		/// <summary>
		/// indices must hold exactly one value, as with the matching GetValue overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(CmsRecipient value, Int32Array indices)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(CmsRecipient value, Int64Array indices)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, (Int64[])indices);
		}

		/// <summary>
		/// Like the multi-index GetValue overloads, these throw ArgumentException on this
		/// one-dimensional array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(CmsRecipient value, int index1, int index2)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(CmsRecipient value, Int64 index1, Int64 index2)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(CmsRecipient value, int index1, int index2, int index3)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(CmsRecipient value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue((global::System.Security.Cryptography.Pkcs.CmsRecipient)value, index1, index2, index3);
		}

		/// <summary>
		/// Uses the default comparison, which needs IComparable elements; the order of equal
		/// elements is not preserved.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			global::System.Array.Sort(_array);
		}

		/// <summary>
		/// Works only on keys and items and never touches _array. Example: keys [3,1,2] with items
		/// [a,b,c] become [1,2,3] and [b,c,a].
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items);
		}

		/// <summary>
		/// A null comparer falls back to the default comparison, as in BinarySearch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort(_array, comparer == null ? null : (global::System.Collections.IComparer)comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, comparer == null ? null : (global::System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Sorts index..index+length-1 and leaves the rest in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			global::System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort(_array, index, length, comparer == null ? null : (global::System.Collections.IComparer)comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length, comparer == null ? null : (global::System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped array's type, CmsRecipient[];
		/// GetWrappedType reports this wrapper's own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Returns the live backing array, the same one the implicit conversion hands out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public Object Unwrap()
		{
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(global::System.Array)_array;
		}

		/// <summary>
		/// Allocates a new array, copies min(old, new) elements and stores it in _array. Example:
		/// length 3 resized to 5 gains two null slots, and resized to 2 drops the last element.
		/// Anyone holding the old array, including a wrapper that shared it, no longer sees this
		/// wrapper's changes. A null _array becomes a fresh array of newSize, and a negative size
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			global::System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Array.AsReadOnly builds a view over the current array rather than a copy. Element
		/// changes made through SetValue show up in it, but a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array));
		}

		/// <summary>
		/// Every element visit unwraps match again and casts it to a Predicate of the framework
		/// CmsRecipient; a wrong delegate type throws InvalidCastException at the first element. On
		/// an empty array match is never unwrapped, so the result is false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return global::System.Array.Exists<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Returns the first match from the start. With no match the framework returns null, which
		/// is then converted to the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public CmsRecipient Find(GenericPredicate match)
		{
			return (CmsRecipient)global::System.Array.Find<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Builds a new array of the matches, empty rather than null when nothing matches, and
		/// wraps it through the implicit conversion. The result does not share this wrapper's
		/// storage.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public CmsRecipientArray FindAll(GenericPredicate match)
		{
			return (CmsRecipientArray)global::System.Array.FindAll<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, startIndex, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Checks count elements from startIndex upward, and returns -1 when none match. Example:
		/// startIndex 2 and count 3 test indices 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, startIndex, count, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public CmsRecipient FindLast(GenericPredicate match)
		{
			return (CmsRecipient)global::System.Array.FindLast<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, startIndex, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Walks backward count elements from startIndex: startIndex 5 and count 3 test indices 5,
		/// 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, startIndex, count, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The action is unwrapped and cast to an Action of the framework CmsRecipient for each
		/// element, in index order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			global::System.Array.ForEach<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Action<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		/// <summary>
		/// Returns true on an empty array without ever unwrapping or invoking match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return global::System.Array.TrueForAll<global::System.Security.Cryptography.Pkcs.CmsRecipient>(_array, a => ((Predicate<global::System.Security.Cryptography.Pkcs.CmsRecipient>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}

}
