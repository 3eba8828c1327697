/*
 * Wraps a one-dimensional array of System.Configuration.ConfigurationSectionGroup behind
 * IClrObject and DispId-numbered members, forwarding most members to System.Array with the same
 * arguments. The field _array is the only state. Most constructors, the implicit conversions and
 * Unwrap pass the same array reference in and out, so changes made through the wrapper are seen by
 * every holder of that array, while Resize, Clone and FindAll produce new arrays. Element
 * arguments arrive as the ConfigurationSectionGroup wrapper type and are cast to the framework
 * type before each call. Predicate and action arguments are unwrapped and cast to framework
 * delegate types inside a per-element anonymous delegate.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Summary description for ConfigurationSectionGroupArray.
	/// </summary>
	public class ConfigurationSectionGroupArray : IClrObject
	{
		/// <summary>
		/// The wrapped array. It can be null when a null array is handed to the array constructor,
		/// and most members that use it then throw.
		/// </summary>
		System.Configuration.ConfigurationSectionGroup[] _array;

		/// <summary>
		/// The cast succeeds only for a single-dimensional array whose element type is
		/// ConfigurationSectionGroup or derives from it (array covariance); any other array throws
		/// InvalidCastException before the chained constructor runs.
		/// </summary>
		public ConfigurationSectionGroupArray(System.Array array) :
			this((System.Configuration.ConfigurationSectionGroup[])array)
		{}

		/// <summary>
		/// Stores the caller's array by reference without copying, so later writes through either
		/// side are visible to the other.
		/// </summary>
		public ConfigurationSectionGroupArray(System.Configuration.ConfigurationSectionGroup[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Allocates Capacity null slots; Capacity 0 gives an empty array and a negative value
		/// throws OverflowException.
		/// </summary>
		public ConfigurationSectionGroupArray(int Capacity)
		{
			_array = new System.Configuration.ConfigurationSectionGroup[Capacity];
		}

		public ConfigurationSectionGroupArray(ClrObject array)
		{
			// Three cases apply. A ClrObject whose Unwrap yields another
			// ConfigurationSectionGroupArray shares that wrapper's backing array by reference. One
			// flagged IsArray goes through ClrUtils.UnWrapArray and is cast, throwing
			// InvalidCastException unless the result is a ConfigurationSectionGroup array.
			// Anything else is cast to a single group and becomes a one-element array, so a
			// ClrObject holding one group yields Length 1 and one holding any other type throws
			// InvalidCastException.
			if (array.Unwrap() is ConfigurationSectionGroupArray)
				_array = (array.Unwrap() as ConfigurationSectionGroupArray)._array;
			else if (array.IsArray)
				_array = (System.Configuration.ConfigurationSectionGroup[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Configuration.ConfigurationSectionGroup[]{(System.Configuration.ConfigurationSectionGroup)array.Unwrap()};
		}

		~ConfigurationSectionGroupArray()
		{
			_array = null;
		}

		#region Type Conversions

		/// <summary>
		/// Null maps to null; a non-null array is wrapped without copying.
		/// </summary>
		public static implicit operator ConfigurationSectionGroupArray(System.Configuration.ConfigurationSectionGroup[] array)
		{
			return array == null ? null : new ConfigurationSectionGroupArray(array);
		}

		public static implicit operator System.Configuration.ConfigurationSectionGroup[](ConfigurationSectionGroupArray array)
		{
			// Returns the backing array itself, so the caller can change the wrapper's contents
			// directly.
			return array == null ? null : array._array;
		}

		public static implicit operator ConfigurationSectionGroupArray(ClrObject array)
		{
			return array == null ? null : new ConfigurationSectionGroupArray(array);
		}

		public static implicit operator ClrObject(ConfigurationSectionGroupArray array)
		{
			// Wraps this wrapper object rather than the inner array, unlike AsClrObject, which
			// wraps _array.
			return array == null ? null : new ClrObject(array);
		}
		#endregion

		/// <summary>
		/// For a single-dimensional array IsFixedSize is true, and IsReadOnly and IsSynchronized
		/// are false, whatever the contents.
		/// </summary>
		[DispId(0x00000000)]
		public bool IsFixedSize
		{
			get { return ((System.Array)_array).IsFixedSize; }
		}

		[DispId(0x00000001)]
		public bool IsReadOnly
		{
			get { return ((System.Array)_array).IsReadOnly; }
		}

		[DispId(0x00000002)]
		public bool IsSynchronized
		{
			get { return ((System.Array)_array).IsSynchronized; }
		}

		[DispId(0x00000003)]
		public int Length
		{
			get { return ((System.Array)_array).Length; }
		}

		[DispId(0x00000004)]
		public long LongLength
		{
			get { return ((System.Array)_array).LongLength; }
		}

		[DispId(0x00000005)]
		public int Rank
		{
			// Rank is 1 because _array is typed as a single-dimensional array.
			get { return ((System.Array)_array).Rank; }
		}

		[DispId(0x00000006)]
		public object SyncRoot
		{
			get { return ((System.Array)_array).SyncRoot; }
		}

		[DispId(0x00000007)]
		public ClrObject SyncRoot_
		{
			// Same lock object as SyncRoot, wrapped for callers that need a ClrObject; for an
			// array this is the array itself.
			get { return ClrUtils.AsClrObject(((System.Array)_array).SyncRoot); }
		}

		[DispId(0x00000008)]
		public ConfigurationSectionGroup this[int Index]
		{
			// Reads and writes route through GetValue and SetValue; SetValue takes the value
			// before the index.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		[DispId(0x00000009)]
		public int BinarySearch(ConfigurationSectionGroup value)
		{
			// The array must already be sorted under the default comparer, which needs the
			// elements to implement IComparable, else InvalidOperationException is thrown. A miss
			// returns the bitwise complement of the insertion point: with three sorted elements
			// and a value that belongs between index 0 and 1, the result is ~1, that is -2.
			return System.Array.BinarySearch(_array, (System.Configuration.ConfigurationSectionGroup)value);
		}

		[DispId(0x0000000a)]
		public int BinarySearch(ConfigurationSectionGroup value, IComparer comparer)
		{
			// A null comparer wrapper is passed on as null so the default comparison applies;
			// otherwise its AsObject result is used, and the array must be sorted by that same
			// ordering.
			return System.Array.BinarySearch(_array, (object)(System.Configuration.ConfigurationSectionGroup)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(0x0000000b)]
		public int BinarySearch(int index, int length, ConfigurationSectionGroup value)
		{
			// Searches only index through index+length-1, but returned indices are still absolute
			// positions in the whole array.
			return System.Array.BinarySearch(_array, index, length, (System.Configuration.ConfigurationSectionGroup)value);
		}

		[DispId(0x0000000c)]
		public int BinarySearch(int index, int length, ConfigurationSectionGroup value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Configuration.ConfigurationSectionGroup)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(0x0000000d)]
		public void Clear(int index, int length)
		{
			// Sets the length slots starting at index to null; a range running past the end
			// throws.
			System.Array.Clear(_array, index, length);
		}

		[DispId(0x0000000e)]
		public ConfigurationSectionGroupArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ConfigurationSectionGroupArray((System.Configuration.ConfigurationSectionGroup[])_array?.Clone());
		}

		[DispId(0x0000000f)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, the copy either completes or leaves the destination unchanged, and the
			// element types must be compatible without conversion.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(0x00000010)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements to the start of the destination; the Array argument
			// is cast to System.Array.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(0x00000011)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(0x00000012)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(0x00000013)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(0x00000014)]
		public void CopyTo(Array array, int index)
		{
			// Writes the whole array into the destination from index on, so the destination needs
			// at least index + Length slots.
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(0x00000015)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(0x00000016)]
		public IEnumerator AsIEnumerator()
		{
			// Enumerates the live array. AsICloneable, AsIList and AsICollection likewise wrap
			// _array itself: through the IList view, size-changing calls such as Add throw
			// NotSupportedException while indexed writes change this array.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(0x00000017)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(0x00000018)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		[DispId(0x00000019)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		[DispId(0x0000001a)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		[DispId(0x0000001b)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[DispId(0x0000001c)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[DispId(0x0000001d)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		[DispId(0x0000001e)]
		public ConfigurationSectionGroup GetValue(int index)
		{
			// An index outside 0 to Length-1 throws IndexOutOfRangeException.
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue(index);
		}

		[DispId(0x0000001f)]
		public ConfigurationSectionGroup GetValue(long index)
		{
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue(index);
		}

		[DispId(0x00000020)]
		public ConfigurationSectionGroup GetValue(Int32Array indices)
		{	// NOTE: Okay to convert with [(int[])indices] since this is linear list of indices...
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue((int[])indices);
		}

		[DispId(0x00000021)]
		public ConfigurationSectionGroup GetValue(Int64Array indices)
		{	// NOTE: Okay to convert with [(long[])indices] since this is linear list of indices...
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue((long[])indices);
		}

		[DispId(0x00000022)]
		public ConfigurationSectionGroup GetValue(int index1, int index2)
		{
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue(index1, index2);
		}

		[DispId(0x00000023)]
		public ConfigurationSectionGroup GetValue(long index1, long index2)
		{
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue(index1, index2);
		}

		[DispId(0x00000024)]
		public ConfigurationSectionGroup GetValue(int index1, int index2, int index3)
		{
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue(index1, index2, index3);
		}

		[DispId(0x00000025)]
		public ConfigurationSectionGroup GetValue(long index1, long index2, long index3)
		{
			return (ConfigurationSectionGroup)(System.Configuration.ConfigurationSectionGroup)_array.GetValue(index1, index2, index3);
		}

		[DispId(0x00000026)]
		public int IndexOf(ConfigurationSectionGroup value)
		{
			// Compares with Equals from the first element on and returns -1 when nothing matches.
			return System.Array.IndexOf(_array, (System.Configuration.ConfigurationSectionGroup)value);
		}

		[DispId(0x00000027)]
		public int IndexOf(ConfigurationSectionGroup value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Configuration.ConfigurationSectionGroup)value, startIndex);
		}

		[DispId(0x00000028)]
		public int IndexOf(ConfigurationSectionGroup value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Configuration.ConfigurationSectionGroup)value, startIndex, count);
		}

		[DispId(0x00000029)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(0x0000002a)]
		public int LastIndexOf(ConfigurationSectionGroup value)
		{
			return System.Array.LastIndexOf(_array, (System.Configuration.ConfigurationSectionGroup)value);
		}

		[DispId(0x0000002b)]
		public int LastIndexOf(ConfigurationSectionGroup value, int startIndex)
		{
			// Searches backwards from startIndex toward index 0; with a count, LastIndexOf(v, 5,
			// 3) examines indices 5, 4 and 3 only.
			return System.Array.LastIndexOf(_array, (System.Configuration.ConfigurationSectionGroup)value, startIndex);
		}

		[DispId(0x0000002c)]
		public int LastIndexOf(ConfigurationSectionGroup value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Configuration.ConfigurationSectionGroup)value, startIndex, count);
		}

		[DispId(0x0000002d)]
		public void Reverse()
		{
			// Reverses in place, changing the order for every holder of the shared array.
			System.Array.Reverse(_array);
		}

		[DispId(0x0000002e)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[DispId(0x0000002f)]
		public void SetValue(ConfigurationSectionGroup value, int index)
		{
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, index);
		}

		[DispId(0x00000030)]
		public void SetValue(ConfigurationSectionGroup value, long index)
		{
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, index);
		}

		[DispId(0x00000031)]
		public void SetValue(ConfigurationSectionGroup value, Int32Array indices)
		{	// NOTE: Okay to convert with [(int[])indices] since this is linear list of indices...
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, (int[])indices);
		}

		[DispId(0x00000032)]
		public void SetValue(ConfigurationSectionGroup value, Int64Array indices)
		{	// NOTE: Okay to convert with [(long[])indices] since this is linear list of indices...
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, (long[])indices);
		}

		[DispId(0x00000033)]
		public void SetValue(ConfigurationSectionGroup value, int index1, int index2)
		{
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, index1, index2);
		}

		[DispId(0x00000034)]
		public void SetValue(ConfigurationSectionGroup value, long index1, long index2)
		{
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, index1, index2);
		}

		[DispId(0x00000035)]
		public void SetValue(ConfigurationSectionGroup value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, index1, index2, index3);
		}

		[DispId(0x00000036)]
		public void SetValue(ConfigurationSectionGroup value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Configuration.ConfigurationSectionGroup)value, index1, index2, index3);
		}

		[DispId(0x00000037)]
		public void Sort()
		{
			// Sorts in place with the default comparer; the elements must implement IComparable or
			// the sort throws InvalidOperationException.
			System.Array.Sort(_array);
		}

		[DispId(0x00000038)]
		public void Sort(Array keys, Array items)
		{
			// Works only on the two arrays passed in, not on _array: items are reordered to follow
			// the sorted keys.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(0x00000039)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(0x0000003a)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(0x0000003b)]
		public void Sort(int index, int length)
		{
			// Sorts only the length elements starting at index, leaving the rest where they are.
			System.Array.Sort(_array, index, length);
		}

		[DispId(0x0000003c)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(0x0000003d)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(0x0000003e)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(0x0000003f)]
		public Type GetType()
		{
			// Returns the runtime type of the inner array, whereas GetWrappedType returns this
			// wrapper's own type.
			return (Type)_array.GetType();
		}

		[DispId(0x00000040)]
		public object Unwrap()
		{
			// Returns the live backing array, not a copy.
			return _array;
		}

		[DispId(0x00000041)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[DispId(0x00000042)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[DispId(0x00000043)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		[DispId(0x00000044)]
		public void Resize(int newSize)
		{
			// Allocates a new array of newSize, copies the overlapping elements and replaces
			// _array. Growing 3 to 5 adds two null slots, shrinking 3 to 2 drops the last element,
			// and a negative size throws. Anyone still holding the old array, such as a caller of
			// the implicit conversion, no longer shares it with this wrapper.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(0x00000045)]
		public Type GetWrappedType()
		{			
			return (Type)base.GetType();
		}

		[DispId(0x00000046)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// A read-only view over the same array, so later SetValue calls show through it.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(0x00000047)]
		public bool Exists(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// The match wrapper is unwrapped and cast to
			// Predicate<System.Configuration.ConfigurationSectionGroup> inside the anonymous
			// delegate. A wrong delegate type therefore throws InvalidCastException at the first
			// element, and not at all on an empty array, where Exists returns false.
			return System.Array.Exists(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x00000048)]
		public ConfigurationSectionGroup Find(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// Returns null when no element matches.
			return (ConfigurationSectionGroup)System.Array.Find(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x00000049)]
		public ConfigurationSectionGroupArray FindAll(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// Builds a new array of the matches, empty when there are none, and wraps it through
			// the implicit conversion, so the result does not share this wrapper's array.
			return (ConfigurationSectionGroupArray)System.Array.FindAll(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x0000004a)]
		public int FindIndex(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x0000004b)]
		public int FindIndex(int startIndex, /* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x0000004c)]
		public int FindIndex(int startIndex, int count, /* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// Examines count elements going forward from startIndex.
			return System.Array.FindIndex(_array, startIndex, count, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x0000004d)]
		public ConfigurationSectionGroup FindLast(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			return (ConfigurationSectionGroup)System.Array.FindLast(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x0000004e)]
		public int FindLastIndex(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x0000004f)]
		public int FindLastIndex(int startIndex, /* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// Searches backwards from startIndex toward the front.
			return System.Array.FindLastIndex(_array, startIndex, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x00000050)]
		public int FindLastIndex(int startIndex, int count, /* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(0x00000051)]
		public void ForEach(/* Action<ConfigurationSectionGroup> */ GenericAction action)
		{
			// Calls the action on each element in index order, casting to Action per element as
			// the predicate methods do.
			System.Array.ForEach(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { ((Action<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(action))(a); });
		}

		[DispId(0x00000052)]
		public bool TrueForAll(/* Predicate<ConfigurationSectionGroup> */ GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails.
			return System.Array.TrueForAll(_array, delegate(System.Configuration.ConfigurationSectionGroup a) { return ((Predicate<System.Configuration.ConfigurationSectionGroup>)ClrUtils.UnwrapObject(match))(a); });
		}
	}
}
