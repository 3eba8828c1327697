/*
 * Wraps a one-dimensional sbyte array behind a surface with numbered dispatch IDs, and each member
 * forwards to System.Array or to the array instance. The wrapper stores a reference, not a copy.
 * Constructing from an sbyte[], converting from one implicitly, or reading Unwrap all share the
 * same elements, so a write on either side is visible on the other until Resize swaps in a new
 * array. Arguments arrive as ClrObject or VallaRel wrapper types and are turned back into runtime
 * arrays, comparers and delegates at each call site.
 */
namespace VallaRel
{
	public class SByteArray : IClrObject
	{
		/// <summary>
		/// The only state this class holds. Apart from the constructors and the finalizer, only
		/// Resize reassigns it.
		/// </summary>
		private sbyte[] _array;

		public SByteArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the argument really is an sbyte[]. A
			// null argument is stored as null.
			_array = (sbyte[])array;
		}

		public SByteArray(sbyte[] array)
		{
			_array = array;
		}

		public SByteArray(int Capacity)
		{
			// Elements start at zero, and a negative capacity throws OverflowException.
			_array = new sbyte[Capacity];
		}

		public SByteArray(ClrObject array)
		{
			// There are three cases. Another SByteArray shares its array directly. Any other array
			// goes through ClrUtils.UnWrapArray and must come back as sbyte[]. A scalar becomes a
			// one-element array, so a wrapped boxed sbyte 7 yields {7}.
			if (array.Unwrap() is VallaRel.SByteArray)
			{
				_array = (array.Unwrap() as VallaRel.SByteArray)._array;
			}
			else
			{
				if (array.IsArray)
				{
					_array = (sbyte[])VallaRel.Common.ClrUtils.UnWrapArray(array);
				}
				else
				{
					// Unboxing needs the boxed value to be exactly an sbyte, so a boxed int 7
					// throws InvalidCastException instead of being narrowed.
					_array = new sbyte[]{(sbyte)array.Unwrap()};
				}
			}
		}

		~SByteArray()
		{
			_array = null;
		}

		public static implicit operator SByteArray(sbyte[] array)
		{
			// Every conversion here maps null to null rather than to a wrapper around a null
			// array.
			if (array == null)
			{
				return null;
			}
			return new VallaRel.SByteArray(array);
		}

		public static implicit operator sbyte[] (SByteArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		public static implicit operator SByteArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new VallaRel.SByteArray(array);
		}

		public static implicit operator ClrObject(SByteArray array)
		{
			if (array == null)
			{
				return null;
			}
			// Passes this wrapper, not the raw array, to the ClrObject constructor.
			return new ClrObject(array);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
				// Widens the int Length, so the result never exceeds int.MaxValue.
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public sbyte this[int Index]
		{
			get
			{
				// Reads and writes go through Array.GetValue and SetValue, which box and unbox
				// each element. An out-of-range index throws IndexOutOfRangeException.
				return this.GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(sbyte value)
		{
			// The array must be sorted ascending. A miss returns the bitwise complement of the
			// insertion point, so searching for 2 in {-3, 0, 5} returns ~2, which is -3.
			return System.Array.BinarySearch(_array, value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(sbyte value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, which makes Array.BinarySearch use the
			// elements' default ordering; the Sort overloads treat null the same way.
			return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, sbyte value)
		{
			// Only index through index+length-1 is searched, and that range must be sorted. The
			// returned position counts from the start of the whole array.
			return System.Array.BinarySearch(_array, index, length, value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, sbyte value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length elements, starting at index, to zero.
			System.Array.Clear(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.SByteArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new SByteArray((sbyte[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy cannot
			// finish.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements to the start of the destination, after the
			// destination wrapper is converted to System.Array.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// Each As method hands the underlying array itself to ClrUtils.Wrap under the
			// requested interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// An sbyte[] is always one-dimensional and zero-based, so 0 is the only valid
			// dimension. For a 4-element array GetLowerBound(0) is 0 and GetUpperBound(0) is 3,
			// and for an empty array GetUpperBound(0) is -1.
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public sbyte GetValue(int index)
		{
			return (sbyte)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public sbyte GetValue(long index)
		{
			return (sbyte)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public sbyte GetValue(Int32Array indices)
		{
			// The index array needs one entry per dimension, which means exactly one for the array
			// held here.
			return (sbyte)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public sbyte GetValue(Int64Array indices)
		{
			return (sbyte)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public sbyte GetValue(int index1, int index2)
		{
			return (sbyte)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public sbyte GetValue(long index1, long index2)
		{
			return (sbyte)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public sbyte GetValue(int index1, int index2, int index3)
		{
			return (sbyte)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public sbyte GetValue(long index1, long index2, long index3)
		{
			return (sbyte)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(sbyte value)
		{
			// Returns -1 when the value is absent.
			return System.Array.IndexOf(_array, value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(sbyte value, int startIndex)
		{
			return System.Array.IndexOf(_array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(sbyte value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(sbyte value)
		{
			return System.Array.LastIndexOf(_array, value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(sbyte value, int startIndex)
		{
			// Searches backward from startIndex toward 0. In {1, 2, 1, 3}, LastIndexOf(1, 1)
			// checks indexes 1 and 0 and returns 0.
			return System.Array.LastIndexOf(_array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(sbyte value, int startIndex, int count)
		{
			// Covers count elements ending at startIndex, so startIndex 3 with count 2 checks
			// indexes 3 and 2.
			return System.Array.LastIndexOf(_array, value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(sbyte value, int index)
		{
			// The value comes before the index, matching Array.SetValue, and the indexer's setter
			// relies on this order.
			_array.SetValue(value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(sbyte value, long index)
		{
			_array.SetValue(value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(sbyte value, Int32Array indices)
		{
			_array.SetValue(value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(sbyte value, Int64Array indices)
		{
			_array.SetValue(value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(sbyte value, int index1, int index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(sbyte value, long index1, long index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(sbyte value, int index1, int index2, int index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(sbyte value, long index1, long index2, long index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the passed keys and reorders items to match, leaving this instance's array
			// untouched. Keys {3, 1, 2} with items {a, b, c} become {1, 2, 3} and {b, c, a}.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			// Returns the wrapped array's runtime type, while GetWrappedType returns the type of
			// this wrapper class.
			return (Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the shared array itself, so changes made through it show here too.
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize copies into a new array and stores that array in the field, so holders
			// of the old sbyte[] stop seeing later writes. Growing {1, 2, 3} to 5 gives {1, 2, 3,
			// 0, 0}, shrinking it to 2 gives {1, 2}, and a negative size throws
			// ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the same array, so later writes through this
			// wrapper show through it.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<sbyte>(_array));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// Inside the lambda, the predicate is unwrapped and cast to Predicate<sbyte> once for
			// each element tested. If match does not hold one, InvalidCastException is thrown on
			// the first element. On an empty array the predicate is never touched and Exists
			// returns false.
			return System.Array.Exists<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public sbyte Find(GenericPredicate match)
		{
			// With no match, Find returns default(sbyte), which is 0 and looks the same as finding
			// a 0 element.
			return System.Array.Find<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public VallaRel.SByteArray FindAll(GenericPredicate match)
		{
			// The matches are copied into a new array, so the returned wrapper does not share
			// storage with this one.
			return (VallaRel.SByteArray)System.Array.FindAll<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<sbyte>(_array, startIndex, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches count elements starting at startIndex.
			return System.Array.FindIndex<sbyte>(_array, startIndex, count, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public sbyte FindLast(GenericPredicate match)
		{
			return System.Array.FindLast<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<sbyte>(_array, startIndex, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<sbyte>(_array, startIndex, count, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped for each element and must hold an Action<sbyte>.
			System.Array.ForEach<sbyte>(_array, a => ((System.Action<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array yields true because the predicate is never called.
			return System.Array.TrueForAll<sbyte>(_array, a => ((System.Predicate<sbyte>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
