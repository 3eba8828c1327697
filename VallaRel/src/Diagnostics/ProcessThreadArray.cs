/*
 * Wraps a framework ProcessThread[] so dispatch callers can use it, and turns each member call
 * into the matching System.Array call on the held array. Elements cross the boundary as VallaRel
 * ProcessThread values. They are cast to and from the framework ProcessThread on every read, write
 * and search. Comparers, predicates and actions are unwrapped to framework objects before use. The
 * wrapper keeps a reference to the array, not a copy, so the implicit conversions, Unwrap and the
 * array-taking constructors all share it. Clone, FindAll and Resize produce new arrays, and after
 * Resize any raw array handed out earlier no longer tracks this wrapper.
 */
namespace VallaRel.Diagnostics
{
	using System;
	using System.Runtime.InteropServices;

	public class ProcessThreadArray : global::VallaRel.IClrObject
	{
		/// <summary>
		/// The wrapped array, which every member reads or writes directly and shares by reference
		/// with whatever array was passed in or handed out. Its type, ProcessThread[], is
		/// single-dimensional with lower bound 0, so Rank is 1.
		/// </summary>
		private global::System.Diagnostics.ProcessThread[] _array;

		/// <summary>
		/// Casts through object to ProcessThread[], so any other array type throws
		/// InvalidCastException, while null is stored as null; no copy is made.
		/// </summary>
		public ProcessThreadArray(global::System.Array array)
		{
			_array = (global::System.Diagnostics.ProcessThread[]) (object) array;
		}

		public ProcessThreadArray(global::System.Diagnostics.ProcessThread[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Creates Capacity slots that all start null; a negative Capacity throws OverflowException
		/// from the array creation.
		/// </summary>
		public ProcessThreadArray(int Capacity)
		{
			_array = new global::System.Diagnostics.ProcessThread[Capacity];
		}

		/// <summary>
		/// Tries three shapes in order. A ClrObject around another ProcessThreadArray shares that
		/// wrapper's array. One reporting IsArray is unwrapped through ClrUtils.UnWrapArray and
		/// cast. Anything else becomes a one-element array holding the unwrapped value cast to
		/// ProcessThread, which throws InvalidCastException when the value is some other type.
		/// </summary>
		public ProcessThreadArray(global::VallaRel.ClrObject array)
		{
			if (array.Unwrap() is global::VallaRel.Diagnostics.ProcessThreadArray)
			{
				_array = (array.Unwrap() as global::VallaRel.Diagnostics.ProcessThreadArray)._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (global::System.Diagnostics.ProcessThread[]) (object) global::VallaRel.Common.ClrUtils.UnWrapArray((object) array);
				return;
			}
			_array = new global::System.Diagnostics.ProcessThread[]
			{
				(global::System.Diagnostics.ProcessThread) array.Unwrap()
			};
		}

		~ProcessThreadArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null converts to null; otherwise the array is wrapped without copying.
		/// </summary>
		public static implicit operator global::VallaRel.Diagnostics.ProcessThreadArray(global::System.Diagnostics.ProcessThread[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new global::VallaRel.Diagnostics.ProcessThreadArray(array);
		}

		/// <summary>
		/// Hands back the held array itself, so writes through either side show in the other until
		/// Resize swaps in a new array.
		/// </summary>
		public static implicit operator global::System.Diagnostics.ProcessThread[](global::VallaRel.Diagnostics.ProcessThreadArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		/// <summary>
		/// Null gives null; other values go through the ClrObject constructor and its three cases.
		/// </summary>
		public static implicit operator global::VallaRel.Diagnostics.ProcessThreadArray(global::VallaRel.ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new global::VallaRel.Diagnostics.ProcessThreadArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object rather than the raw array, unlike AsClrObject; converting back
		/// reaches the first branch of the ClrObject constructor if the ClrObject's Unwrap returns
		/// this wrapper.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.ProcessThreadArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new global::VallaRel.ClrObject((object) array);
		}

		/// <summary>
		/// DispId values fix the dispatch identifiers that late-bound callers use for each member,
		/// so renumbering or reusing one changes which member those callers reach.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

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

		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// SyncRoot passed through ClrUtils.AsClrObject, for callers that take ClrObject values.
		/// </summary>
		[DispId(7)]
		public global::VallaRel.ClrObject SyncRoot_
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Forwards to GetValue and SetValue; SetValue takes the value before the index, following
		/// System.Array.SetValue.
		/// </summary>
		[DispId(8)]
		public global::VallaRel.Diagnostics.ProcessThread this[int Index]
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
		/// Expects the array to be sorted already by the default comparer. A miss returns the
		/// bitwise complement of the insertion point, so a value that belongs at index 2 returns
		/// -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(global::VallaRel.Diagnostics.ProcessThread value)
		{
			return global::System.Array.BinarySearch<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array fall back to the default
		/// comparison; otherwise comparer.AsObject supplies the framework comparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(global::VallaRel.Diagnostics.ProcessThread value, global::VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch((global::System.Array) _array, (object) (global::System.Diagnostics.ProcessThread) value, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only index through index + length - 1; a miss still returns the complement of
		/// an insertion point counted from the start of the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, global::VallaRel.Diagnostics.ProcessThread value)
		{
			return global::System.Array.BinarySearch<global::System.Diagnostics.ProcessThread>(_array, index, length, (global::System.Diagnostics.ProcessThread) value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, global::VallaRel.Diagnostics.ProcessThread value, global::VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch((global::System.Array) _array, index, length, (object) (global::System.Diagnostics.ProcessThread) value, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets the range to null without changing Length, so Clear(1, 2) on five elements nulls
		/// indices 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			global::System.Array.Clear((global::System.Array) _array, index, length);
		}

		[DispId(14)]
		public global::VallaRel.Diagnostics.ProcessThreadArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ProcessThreadArray((global::System.Diagnostics.ProcessThread[])_array?.Clone());
		}

		/// <summary>
		/// Either copies the whole range or, on failure, leaves the destination unchanged, which
		/// the plain Copy overloads do not promise.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.ConstrainedCopy((global::System.Array) _array, sourceIndex, (global::System.Array) destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements, from index 0 of the held array, to the start of
		/// destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy(global::VallaRel.Array destinationArray, int length)
		{
			global::System.Array.Copy((global::System.Array) _array, (global::System.Array) destinationArray, length);
		}

		[DispId(17)]
		public void Copy(global::VallaRel.Array destinationArray, long length)
		{
			global::System.Array.Copy((global::System.Array) _array, (global::System.Array) destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy((global::System.Array) _array, sourceIndex, (global::System.Array) destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, global::VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			global::System.Array.Copy((global::System.Array) _array, sourceIndex, (global::System.Array) destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies every element, writing the first at index in array, so the destination needs room
		/// for Length elements from there.
		/// </summary>
		[DispId(20)]
		public void CopyTo(global::VallaRel.Array array, int index)
		{
			_array.CopyTo((global::System.Array) array, index);
		}

		[DispId(21)]
		public void CopyTo(global::VallaRel.Array array, long index)
		{
			_array.CopyTo((global::System.Array) array, index);
		}

		/// <summary>
		/// Passes the array's enumerator to ClrUtils.Wrap; AsICloneable, AsIList and AsICollection
		/// below pass the held array itself.
		/// </summary>
		[DispId(22)]
		public global::VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public global::VallaRel.ICloneable AsICloneable()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ICloneable>(_array);
		}

		[DispId(24)]
		public global::VallaRel.Collections.IList AsIList()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IList>(_array);
		}

		[DispId(25)]
		public global::VallaRel.Collections.ICollection AsICollection()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// With Rank 1 only dimension 0 is accepted; any other value throws
		/// IndexOutOfRangeException, and the same holds for the bound methods below.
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

		/// <summary>
		/// For dimension 0 this is always 0, and GetUpperBound(0) is Length - 1, for example 4 for
		/// five elements.
		/// </summary>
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
		/// Reads the element as object, casts it to the framework ProcessThread and then converts
		/// it to the VallaRel ProcessThread.
		/// </summary>
		[DispId(30)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(int index)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue(index);
		}

		[DispId(31)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(long index)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue(index);
		}

		/// <summary>
		/// The index array must hold exactly Rank (1) entries. For the same reason the two- and
		/// three-index overloads throw ArgumentException on this one-dimensional array.
		/// </summary>
		[DispId(32)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(global::VallaRel.Int32Array indices)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue((int[]) indices);
		}

		[DispId(33)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(global::VallaRel.Int64Array indices)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue((long[]) indices);
		}

		[DispId(34)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(int index1, int index2)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue(index1, index2);
		}

		[DispId(35)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(long index1, long index2)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue(index1, index2);
		}

		[DispId(36)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(int index1, int index2, int index3)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public global::VallaRel.Diagnostics.ProcessThread GetValue(long index1, long index2, long index3)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) (global::System.Diagnostics.ProcessThread) _array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Uses the default equality for ProcessThread and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(global::VallaRel.Diagnostics.ProcessThread value)
		{
			return global::System.Array.IndexOf<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value);
		}

		/// <summary>
		/// Searches from startIndex to the end; startIndex equal to Length is allowed and returns
		/// -1.
		/// </summary>
		[DispId(39)]
		public int IndexOf(global::VallaRel.Diagnostics.ProcessThread value, int startIndex)
		{
			return global::System.Array.IndexOf<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(global::VallaRel.Diagnostics.ProcessThread value, int startIndex, int count)
		{
			return global::System.Array.IndexOf<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value, startIndex, count);
		}

		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on an array of references it
		/// leaves every element as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(global::VallaRel.Diagnostics.ProcessThread value)
		{
			return global::System.Array.LastIndexOf<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value);
		}

		/// <summary>
		/// Walks backward from startIndex toward index 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(global::VallaRel.Diagnostics.ProcessThread value, int startIndex)
		{
			return global::System.Array.LastIndexOf<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value, startIndex);
		}

		/// <summary>
		/// Checks count elements ending at startIndex, so LastIndexOf(v, 3, 2) looks at indices 3
		/// and 2 only.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(global::VallaRel.Diagnostics.ProcessThread value, int startIndex, int count)
		{
			return global::System.Array.LastIndexOf<global::System.Diagnostics.ProcessThread>(_array, (global::System.Diagnostics.ProcessThread) value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			global::System.Array.Reverse((global::System.Array) _array);
		}

		/// <summary>
		/// Reverses in place, so Reverse(1, 3) turns a b c d e into a d c b e.
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse((global::System.Array) _array, index, length);
		}

		/// <summary>
		/// Converts the value to the framework ProcessThread and passes it as object to
		/// Array.SetValue, which throws IndexOutOfRangeException for an index outside 0 to Length -
		/// 1.
		/// </summary>
		[DispId(47)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, int index)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, index);
		}

		[DispId(48)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, long index)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, index);
		}

		[DispId(49)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, global::VallaRel.Int32Array indices)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, (int[]) indices);
		}

		[DispId(50)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, global::VallaRel.Int64Array indices)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, (long[]) indices);
		}

		[DispId(51)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, int index1, int index2)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, long index1, long index2)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, int index1, int index2, int index3)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(global::VallaRel.Diagnostics.ProcessThread value, long index1, long index2, long index3)
		{
			_array.SetValue((object) (global::System.Diagnostics.ProcessThread) value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place with the default comparer for ProcessThread, which is the order the
		/// comparer-less BinarySearch overloads expect.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			global::System.Array.Sort<global::System.Diagnostics.ProcessThread>(_array);
		}

		[DispId(56)]
		public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items);
		}

		/// <summary>
		/// A null comparer falls back to the default comparison, as in BinarySearch.
		/// </summary>
		[DispId(57)]
		public void Sort(global::VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array) _array, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, global::VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts only index through index + length - 1 and leaves the other elements where they
		/// are.
		/// </summary>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			global::System.Array.Sort<global::System.Diagnostics.ProcessThread>(_array, index, length);
		}

		[DispId(60)]
		public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, int index, int length)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, global::VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array) _array, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, int index, int length, global::VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Returns the runtime type of the held array, ProcessThread[], converted to VallaRel.Type;
		/// GetWrappedType below reports the wrapper's own type instead.
		/// </summary>
		[DispId(63)]
		public global::VallaRel.Type GetType()
		{
			return (global::VallaRel.Type) _array.GetType();
		}

		/// <summary>
		/// Returns the held array itself, so later writes through this wrapper show there until
		/// Resize replaces it.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		/// <summary>
		/// Wraps the raw array, whereas the implicit ClrObject conversion wraps this wrapper.
		/// </summary>
		[DispId(66)]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public global::VallaRel.Array AsArray()
		{
			return (global::VallaRel.Array) (global::System.Array) _array;
		}

		/// <summary>
		/// When the length changes, Array.Resize allocates a new array, copies the first min(old,
		/// new) elements and stores the result back through ref. Growing 3 to 5 leaves indices 3
		/// and 4 null, and shrinking to 2 drops the last element. Arrays or views obtained earlier
		/// keep the old array. A negative newSize throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			global::System.Array.Resize<global::System.Diagnostics.ProcessThread>(ref _array, newSize);
		}

		[DispId(69)]
		public global::VallaRel.Type GetWrappedType()
		{
			return (global::VallaRel.Type) base.GetType();
		}

		/// <summary>
		/// The read-only view wraps the current array, so element writes show through it but a
		/// later Resize does not.
		/// </summary>
		[DispId(70)]
		public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly<global::System.Diagnostics.ProcessThread>(_array));
		}

		/// <summary>
		/// On every element the lambda unwraps match through ClrUtils.UnwrapObject and casts it to
		/// Predicate&lt;ProcessThread&gt;. A wrong delegate type therefore throws
		/// InvalidCastException at the first element, and an empty array returns false without
		/// touching match. The predicate and action methods below follow the same pattern.
		/// </summary>
		[DispId(71)]
		public bool Exists(global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.Exists<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Array.Find gives the first element for which match is true, or null when none is; that
		/// result is then converted to the VallaRel type.
		/// </summary>
		[DispId(72)]
		public global::VallaRel.Diagnostics.ProcessThread Find(global::VallaRel.GenericPredicate match)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) global::System.Array.Find<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Collects the matches, in order, into a new array and wraps it through the implicit
		/// conversion; with no matches the result is an empty wrapper, not null.
		/// </summary>
		[DispId(73)]
		public global::VallaRel.Diagnostics.ProcessThreadArray FindAll(global::VallaRel.GenericPredicate match)
		{
			return (global::VallaRel.Diagnostics.ProcessThreadArray) global::System.Array.FindAll<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Diagnostics.ProcessThread>(_array, startIndex, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Examines count elements starting at startIndex, so (1, 2) checks indices 1 and 2.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Diagnostics.ProcessThread>(_array, startIndex, count, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(77)]
		public global::VallaRel.Diagnostics.ProcessThread FindLast(global::VallaRel.GenericPredicate match)
		{
			return (global::VallaRel.Diagnostics.ProcessThread) global::System.Array.FindLast<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(78)]
		public int FindLastIndex(global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Searches backward from startIndex to index 0.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Diagnostics.ProcessThread>(_array, startIndex, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Examines count elements ending at startIndex, so (3, 2) checks indices 3 and 2.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Diagnostics.ProcessThread>(_array, startIndex, count, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Calls action on each element in index order, unwrapping it as
		/// Action&lt;ProcessThread&gt; per element, like the predicate methods.
		/// </summary>
		[DispId(81)]
		public void ForEach(global::VallaRel.GenericAction action)
		{
			global::System.Array.ForEach<global::System.Diagnostics.ProcessThread>(_array, new global::System.Action<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Action<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a)));
		}

		/// <summary>
		/// Returns true on an empty array, since no element can fail.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(global::VallaRel.GenericPredicate match)
		{
			return global::System.Array.TrueForAll<global::System.Diagnostics.ProcessThread>(_array, new global::System.Predicate<global::System.Diagnostics.ProcessThread>((global::System.Diagnostics.ProcessThread a) => ((global::System.Predicate<global::System.Diagnostics.ProcessThread>) global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
		}
	}
}
