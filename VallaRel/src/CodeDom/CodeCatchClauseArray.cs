/*
 * Wraps a single-dimensional System.CodeDom.CodeCatchClause array behind the VallaRel.IClrObject
 * contract and forwards each operation to System.Array or to the array held in _array. The
 * constructors and implicit conversions keep the caller's array reference rather than copying it,
 * so writes through this wrapper and through the original array reach the same storage. Element
 * arguments and results pass through conversions between the VallaRel CodeCatchClause type and the
 * System.CodeDom one. Predicate and action wrappers are unwrapped into delegates inside each
 * callback. Each public member carries a DispId, the number late-bound COM dispatch callers use to
 * reach it, so inserting or renumbering members changes what those callers invoke.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ClrObject = VallaRel.ClrObject;
using ClrUtils = VallaRel.Common.ClrUtils;
namespace VallaRel.CodeDom
{
	public class CodeCatchClauseArray : VallaRel.IClrObject
	{
		
		/// <summary>
		/// Every member reads or writes through this one reference, and only the constructors,
		/// Resize and the finalizer assign it.
		/// </summary>
		private System.CodeDom.CodeCatchClause[] _array;
		
		/// <summary>
		/// The cast requires an array whose elements are CodeCatchClause or a derived type, and any
		/// other array throws InvalidCastException; null passes the cast and leaves _array null.
		/// </summary>
		public CodeCatchClauseArray(System.Array array)
		{
			_array = (System.CodeDom.CodeCatchClause[])array;
		}
		
		/// <summary>
		/// Stores the reference as given, so the caller's array and this wrapper share elements and
		/// length until Resize replaces _array.
		/// </summary>
		public CodeCatchClauseArray(System.CodeDom.CodeCatchClause[] array)
		{
			_array = array;
		}
		
		/// <summary>
		/// Creates a fresh array with Capacity slots, each null; zero gives an empty array, and a
		/// negative Capacity throws OverflowException.
		/// </summary>
		public CodeCatchClauseArray(int Capacity)
		{
			_array = new System.CodeDom.CodeCatchClause[Capacity];
		}
		
		/// <summary>
		/// Resolves the ClrObject in three ordered cases: an existing CodeCatchClauseArray wrapper
		/// lends its inner array, which is then shared and not copied; an array is unwrapped
		/// through ClrUtils and cast; anything else becomes a one-element array holding the
		/// unwrapped value.
		/// </summary>
		public CodeCatchClauseArray(ClrObject array)
		{
			if (array.Unwrap() is CodeCatchClauseArray)
			{
				_array = (array.Unwrap() as CodeCatchClauseArray)._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.CodeDom.CodeCatchClause[])ClrUtils.UnWrapArray((object)array);
				return;
			}
			// For example, a ClrObject around one clause gives a wrapper whose Length is 1.
			_array = new System.CodeDom.CodeCatchClause[1] { (System.CodeDom.CodeCatchClause)array.Unwrap() };
		}
		
		~CodeCatchClauseArray()
		{
			_array = null;
		}
		
		/// <summary>
		/// Null maps to null, not to a wrapper over a null array.
		/// </summary>
		public static implicit operator CodeCatchClauseArray(System.CodeDom.CodeCatchClause[] array)
		{
			if (array == null)
				return null;
			return new CodeCatchClauseArray(array);
		}
		
		/// <summary>
		/// Hands back the inner array itself, so changes made through the result show up through
		/// this wrapper.
		/// </summary>
		public static implicit operator System.CodeDom.CodeCatchClause[](CodeCatchClauseArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}
		
		/// <summary>
		/// Goes through the ClrObject constructor, so a ClrObject around a single clause converts
		/// to a one-element array wrapper.
		/// </summary>
		public static implicit operator CodeCatchClauseArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new CodeCatchClauseArray(array);
		}
		
		/// <summary>
		/// Wraps this wrapper object, not _array; AsClrObject is the member that passes the inner
		/// array to ClrUtils instead.
		/// </summary>
		public static implicit operator ClrObject(CodeCatchClauseArray array)
		{
			if (array == null)
				return null;
			return new ClrObject((object)array);
		}

		[DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}
		
		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}
		
		[DispId(4)]
		public long LongLength
		{
			get { return _array.Length; }
		}

		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		
		/// <summary>
		/// The same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers that
		/// work with ClrObject values.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		
		/// <summary>
		/// Goes through GetValue and SetValue, so it keeps their bounds check: an index below 0, or
		/// at Length or beyond, throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public CodeCatchClause this[int Index]
		{
			get
			{
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}
		
		/// <summary>
		/// The array must already be sorted by the same ordering. A hit returns its index, and a
		/// miss returns the bitwise complement of the insertion point; for example, a value
		/// belonging between elements 1 and 2 returns ~2, which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(CodeCatchClause value)
		{
			return System.Array.BinarySearch(_array, (System.CodeDom.CodeCatchClause)value);
		}
		
		/// <summary>
		/// A null comparer wrapper is passed on as null, which makes Array.BinarySearch use the
		/// default comparer; otherwise the comparer's AsObject value is used.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(CodeCatchClause value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.CodeDom.CodeCatchClause)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Searches only the length elements starting at index, but the complement returned on a
		/// miss still refers to a position in the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, CodeCatchClause value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeCatchClause)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, CodeCatchClause value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.CodeDom.CodeCatchClause)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sets length elements starting at index to null; Length does not change.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public CodeCatchClauseArray Clone()
		{
			return new CodeCatchClauseArray((System.CodeDom.CodeCatchClause[])_array?.Clone());
		}
		
		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
		/// unchanged when it fails, and it refuses copies that would need element downcasting.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements into the start of destinationArray; both offsets are 0.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// The destination needs at least index + Length slots; for example, five elements copied
		/// at index 3 need eight.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		
		/// <summary>
		/// Rank is always 1 because _array is declared single-dimensional, so this method and
		/// GetLongLength, GetLowerBound and GetUpperBound accept only dimension 0. GetUpperBound(0)
		/// is Length - 1, for example 4 for five elements and -1 for an empty array.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}
		
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		
		/// <summary>
		/// Each GetValue overload reads through System.Array and converts the System.CodeDom clause
		/// to the VallaRel CodeCatchClause type.
		/// </summary>
		[DispId(30)]
		public CodeCatchClause GetValue(int index)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue(index);
		}
		
		[DispId(31)]
		public CodeCatchClause GetValue(long index)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue(index);
		}
		
		[DispId(32)]
		public CodeCatchClause GetValue(Int32Array indices)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue((int[])indices);
		}
		
		[DispId(33)]
		public CodeCatchClause GetValue(Int64Array indices)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue((long[])indices);
		}
		
		[DispId(34)]
		public CodeCatchClause GetValue(int index1, int index2)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public CodeCatchClause GetValue(long index1, long index2)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public CodeCatchClause GetValue(int index1, int index2, int index3)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public CodeCatchClause GetValue(long index1, long index2, long index3)
		{
			return (CodeCatchClause)(System.CodeDom.CodeCatchClause)_array.GetValue(index1, index2, index3);
		}
		
		/// <summary>
		/// Returns the first matching index or -1; matching uses the element type's Equals after
		/// value is converted to the System.CodeDom type.
		/// </summary>
		[DispId(38)]
		public int IndexOf(CodeCatchClause value)
		{
			return System.Array.IndexOf(_array, (System.CodeDom.CodeCatchClause)value);
		}
		
		[DispId(39)]
		public int IndexOf(CodeCatchClause value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.CodeDom.CodeCatchClause)value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(CodeCatchClause value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.CodeDom.CodeCatchClause)value, startIndex, count);
		}
		
		/// <summary>
		/// For reference-type elements such as these clauses, Array.Initialize leaves every slot
		/// unchanged.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(CodeCatchClause value)
		{
			return System.Array.LastIndexOf(_array, (System.CodeDom.CodeCatchClause)value);
		}
		
		/// <summary>
		/// Searches backward: startIndex is the first position examined, and count elements are
		/// checked toward index 0; for example, startIndex 5 and count 3 examine 5, 4 and 3.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(CodeCatchClause value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.CodeDom.CodeCatchClause)value, startIndex);
		}
		
		[DispId(44)]
		public int LastIndexOf(CodeCatchClause value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.CodeDom.CodeCatchClause)value, startIndex, count);
		}
		
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}
		
		/// <summary>
		/// The value comes before the index, as in System.Array.SetValue, and the indexer setter
		/// relies on this order.
		/// </summary>
		[DispId(47)]
		public void SetValue(CodeCatchClause value, int index)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, index);
		}
		
		[DispId(48)]
		public void SetValue(CodeCatchClause value, long index)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, index);
		}
		
		[DispId(49)]
		public void SetValue(CodeCatchClause value, Int32Array indices)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, (int[])indices);
		}
		
		[DispId(50)]
		public void SetValue(CodeCatchClause value, Int64Array indices)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, (long[])indices);
		}
		
		[DispId(51)]
		public void SetValue(CodeCatchClause value, int index1, int index2)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(CodeCatchClause value, long index1, long index2)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(CodeCatchClause value, int index1, int index2, int index3)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(CodeCatchClause value, long index1, long index2, long index3)
		{
			_array.SetValue((System.CodeDom.CodeCatchClause)value, index1, index2, index3);
		}
		
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Hides object.GetType with new, so callers see the inner array's runtime type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}
		
		/// <summary>
		/// Returns the inner array reference itself, the same value that the implicit conversion to
		/// the System array yields.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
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
			return (Array)(System.Array)_array;
		}
		
		/// <summary>
		/// Array.Resize may put a new array in _array, so arrays obtained earlier through Unwrap,
		/// AsArray or the conversions stop sharing changes. Shrinking from 5 to 3 keeps elements 0
		/// to 2, and growing pads with null.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		
		/// <summary>
		/// base.GetType reaches object.GetType and skips the hiding GetType above, so it returns
		/// this wrapper class.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Array.AsReadOnly gives a read-only view over the current array, so later writes through
		/// this wrapper appear in it; after Resize the view still refers to the array it was made
		/// from.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		/// <summary>
		/// The match wrapper is unwrapped and cast to
		/// Predicate&lt;System.CodeDom.CodeCatchClause&gt; inside the lambda, so this repeats for
		/// each element visited. A wrong delegate type throws InvalidCastException only once an
		/// element is tested, and on an empty array the predicate never runs and the result is
		/// false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Returns the first element the predicate accepts; when none matches, Array.Find yields
		/// null, which then goes through the same conversion as a match would.
		/// </summary>
		[DispId(72)]
		public CodeCatchClause Find(GenericPredicate match)
		{
			return (CodeCatchClause)System.Array.Find(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Array.FindAll returns a new array, empty rather than null when nothing matches, and the
		/// implicit conversion wraps it; the clause objects are shared, but the storage is not.
		/// </summary>
		[DispId(73)]
		public CodeCatchClauseArray FindAll(GenericPredicate match)
		{
			return System.Array.FindAll(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Scans from the last element backward and returns the first match it meets.
		/// </summary>
		[DispId(77)]
		public CodeCatchClause FindLast(GenericPredicate match)
		{
			return (CodeCatchClause)System.Array.FindLast(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Like LastIndexOf, this searches backward from startIndex over count elements.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Runs the action on each element in index order from 0; on an empty array the action is
		/// never unwrapped.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, (a) => ((System.Action<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		/// <summary>
		/// An empty array returns true because no element fails; otherwise the scan stops at the
		/// first element the predicate rejects.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.CodeDom.CodeCatchClause>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
