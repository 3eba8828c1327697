/*
 * Wraps a System.Collections.SortedList so callers that work through ClrObject values and dispatch
 * ids can use it. The properties and methods act on the one list held in _SortedList, and keys and
 * values are passed through ClrUtils.UnwrapObject before they reach it. Members that hand back
 * objects come in pairs: a plain one, and one with a trailing underscore that returns a ClrObject,
 * because C# cannot overload on return type alone. The implicit operators let the wrapper, the
 * .NET list and ClrObject stand in for one another, and null maps to null.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections;

using VallaRel.Common;

namespace VallaRel.Collections
{
	public class SortedList : IClrObject
	{
		/// <summary>
		/// The wrapped list. Its entries stay sorted by key under the list's comparer, so index
		/// calls such as GetByIndex and GetKey see the entries in key order.
		/// </summary>
		private System.Collections.SortedList _SortedList;
		
		////////////////////////////////////////
		// Constructor
		////////////////////////////////////////
		public SortedList(System.Collections.SortedList sortedList)
		{
			// Keeps the given list itself, not a copy, so a change made through this wrapper and a
			// change made through any other reference to that list are the same change.
			_SortedList = sortedList;
		}
		
		public SortedList()
		{
			_SortedList = new System.Collections.SortedList();
		}
		
		public SortedList(int initialCapacity)
		{
			_SortedList = new System.Collections.SortedList(initialCapacity);
		}
		
		public SortedList(IComparer comparer)
		{
			// If the comparer unwraps to null, the .NET list falls back to each key's IComparable.
			// Keys that compare equal under the comparer count as one key.
			_SortedList = new System.Collections.SortedList(ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
		}
		
		public SortedList(IComparer comparer, int capacity)
		{
			_SortedList = new System.Collections.SortedList(ClrUtils.UnWrap<System.Collections.IComparer>(comparer), capacity);
		}
		
		public SortedList(IDictionary d)
		{
			// The .NET constructor copies the dictionary's entries and sorts them by key. Later
			// changes to the source do not reach this list.
			_SortedList = new System.Collections.SortedList(ClrUtils.UnWrap<System.Collections.IDictionary>(d));
		}
		
		public SortedList(IDictionary d, IComparer comparer)
		{
			_SortedList = new System.Collections.SortedList(ClrUtils.UnWrap<System.Collections.IDictionary>(d), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
		}
		
		////////////////////////////////////////
		// Casting support
		////////////////////////////////////////
		public static implicit operator SortedList(System.Collections.SortedList sortedList)
		{
			// Each conversion builds a new wrapper, so converting the same list twice gives two
			// wrappers over one shared list.
			if (sortedList != null)
				return new SortedList(sortedList);
			
			return null;
		}
		
		public static implicit operator System.Collections.SortedList(SortedList sortedList)
		{
			// Hands back the wrapped list itself. SortedListHelper.Synchronized relies on this to
			// reach the .NET list.
			if (sortedList != null)
				return sortedList._SortedList;
			
			return null;
		}
		
		public static implicit operator SortedList(ClrObject rObject)
		{
			if (rObject != null)
				return new SortedList(((System.Collections.SortedList)ClrUtils.UnwrapObject(rObject)));
			
			return null;
		}
		
		public static implicit operator ClrObject(SortedList sortedList)
		{
			if (sortedList != null)
				return ClrUtils.AsClrObject(sortedList._SortedList);
			
			return null;
		}

		////////////////////////////////////////
		// Properties
		////////////////////////////////////////
		[DispId(0)]
		public int Capacity
		{
			get
			{ return (int)_SortedList.Capacity; }
			
			// Capacity never drops below Count, and the .NET setter throws
			// ArgumentOutOfRangeException for a smaller value.
			set
			{ _SortedList.Capacity = value; }
		}

		[DispId(1)]
		public int Count
		{
			get
			{ return (int)_SortedList.Count; }
		}

		[DispId(2)]
		public ICollection Keys
		{
			// The .NET Keys collection lists the keys in sorted order. That is the same order
			// GetKey uses for indexes 0 through Count - 1.
			get
			{ return ClrUtils.Wrap<ICollection>(_SortedList.Keys); }
		}

		[DispId(3)]
		public ICollection Values
		{
			get
			{ return ClrUtils.Wrap<ICollection>(_SortedList.Values); }
		}

		[DispId(4)]
		public bool IsReadOnly
		{
			get
			{ return (bool)_SortedList.IsReadOnly; }
		}

		[DispId(5)]
		public bool IsFixedSize
		{
			get
			{ return (bool)_SortedList.IsFixedSize; }
		}

		[DispId(6)]
		public bool IsSynchronized
		{
			get
			{ return (bool)_SortedList.IsSynchronized; }
		}

		[DispId(7)]
		public Object SyncRoot
		{
			get
			{ return ((Object)_SortedList.SyncRoot); }
		}

		[DispId(8)]
		public ClrObject SyncRoot_
		{
			// Returns the same object as SyncRoot, routed through ClrUtils.AsClrObject for callers
			// that expect a ClrObject.
			get
			{ return ClrUtils.AsClrObject(_SortedList.SyncRoot); }
		}

		/// <summary>
		/// Like the ClrObject indexer below, this one unwraps key and value first, as Add and
		/// Contains do.
		/// </summary>
		[DispId(9)]
		public Object this[Object key]
		{
			get
			{ return ((Object)_SortedList[ClrUtils.UnwrapObject(key)]); }
			// Setting an existing key replaces its value, and a new key is inserted at its sorted
			// position. A key that unwraps to null makes the .NET list throw
			// ArgumentNullException.
			set
			{ _SortedList[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value); }
		}

		[DispId(52)]
		public ClrObject this[ClrObject key]
		{
			get
			{
				object result = _SortedList[ClrUtils.UnwrapObject(key)];
				// A missing key and a key stored with a null value both yield null here. Use
				// ContainsKey to tell the two apart.
				if (result != null)
					return new ClrObject(result);
				
				return null;
			}
			set
			{ _SortedList[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value); }
		}

		////////////////////////////////////////
		// Methods
		////////////////////////////////////////
		[DispId(10)]
		public void Add(Object key, Object value)
		{
			// Unlike the indexer setter, Add throws ArgumentException when the key is already
			// present.
			_SortedList.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}

		[DispId(11)]
		public void Add(ClrObject key, ClrObject value)
		{
			_SortedList.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}

		[DispId(12)]
		public void Clear()
		{
			_SortedList.Clear();
		}

		[DispId(13)]
		public Object Clone()
		{
			// The clone is shallow: it has its own entry arrays but shares the key and value
			// objects. It is returned unwrapped.
			return ((Object)_SortedList.Clone());
		}

		[DispId(14)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_SortedList.Clone());
		}

		[DispId(15)]
		public bool Contains(Object key)
		{
			// On a .NET SortedList, Contains and ContainsKey give the same answer; both search by
			// key using the comparer.
			return (bool)_SortedList.Contains(ClrUtils.UnwrapObject(key));
		}

		[DispId(16)]
		public bool Contains(ClrObject key)
		{
			return (bool)_SortedList.Contains(ClrUtils.UnwrapObject(key));
		}

		[DispId(17)]
		public bool ContainsKey(Object key)
		{
			return (bool)_SortedList.ContainsKey(ClrUtils.UnwrapObject(key));
		}

		[DispId(18)]
		public bool ContainsKey(ClrObject key)
		{
			return (bool)_SortedList.ContainsKey(ClrUtils.UnwrapObject(key));
		}

		[DispId(19)]
		public bool ContainsValue(Object value)
		{
			// Values are not sorted, so this checks entries one by one with Equals instead of
			// using the binary search that keys use.
			return (bool)_SortedList.ContainsValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(20)]
		public bool ContainsValue(ClrObject value)
		{
			return (bool)_SortedList.ContainsValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(21)]
		public void CopyTo(Array array, int arrayIndex)
		{
			// Writes one DictionaryEntry per entry, in key order, starting at arrayIndex. The
			// array needs Count free slots from that point.
			_SortedList.CopyTo((System.Array)array, arrayIndex);
		}

		[DispId(22)]
		public Object GetByIndex(int index)
		{
			// The index runs from 0 to Count - 1 in key order. Anything outside that range throws
			// ArgumentOutOfRangeException.
			return ((Object)_SortedList.GetByIndex(index));
		}

		[DispId(23)]
		public ClrObject GetByIndex_(int index)
		{
			return ClrUtils.AsClrObject(_SortedList.GetByIndex(index));
		}

		[DispId(24)]
		public IDictionaryEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IDictionaryEnumerator>(_SortedList.GetEnumerator());
		}

		[DispId(25)]
		public Object GetKey(int index)
		{
			return ((Object)_SortedList.GetKey(index));
		}

		[DispId(26)]
		public ClrObject GetKey_(int index)
		{
			return ClrUtils.AsClrObject(_SortedList.GetKey(index));
		}

		[DispId(27)]
		public IList GetKeyList()
		{
			return ClrUtils.Wrap<IList>(_SortedList.GetKeyList());
		}

		[DispId(28)]
		public IList GetValueList()
		{
			return ClrUtils.Wrap<IList>(_SortedList.GetValueList());
		}

		[DispId(29)]
		public int IndexOfKey(Object key)
		{
			// Does a binary search by key and returns -1, not an insertion point, when the key is
			// absent. With keys a, c and e, IndexOfKey(c) is 1 and IndexOfKey(b) is -1.
			return (int)_SortedList.IndexOfKey(ClrUtils.UnwrapObject(key));
		}

		[DispId(30)]
		public int IndexOfKey(ClrObject key)
		{
			return (int)_SortedList.IndexOfKey(ClrUtils.UnwrapObject(key));
		}

		[DispId(31)]
		public int IndexOfValue(Object value)
		{
			// Returns the index of the first entry whose value equals the argument, or -1 if there
			// is none.
			return (int)_SortedList.IndexOfValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(32)]
		public int IndexOfValue(ClrObject value)
		{
			return (int)_SortedList.IndexOfValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(33)]
		public void RemoveAt(int index)
		{
			// Later entries shift down one place, so removing index 0 from a, b, c leaves b at
			// index 0.
			_SortedList.RemoveAt(index);
		}

		[DispId(34)]
		public void Remove(Object key)
		{
			// Removing a key that is not present leaves the list unchanged and raises no error.
			_SortedList.Remove(ClrUtils.UnwrapObject(key));
		}

		[DispId(35)]
		public void Remove(ClrObject key)
		{
			_SortedList.Remove(ClrUtils.UnwrapObject(key));
		}

		[DispId(36)]
		public void SetByIndex(int index, Object value)
		{
			// Replaces only the value, so the key and its sort position stay where they are.
			_SortedList.SetByIndex(index, ClrUtils.UnwrapObject(value));
		}

		[DispId(37)]
		public void SetByIndex(int index, ClrObject value)
		{
			_SortedList.SetByIndex(index, ClrUtils.UnwrapObject(value));
		}

		[DispId(38)]
		public void TrimToSize()
		{
			// Sets Capacity to Count, so an empty list ends with capacity 0.
			_SortedList.TrimToSize();
		}

		////////////////////////////////////////
		// Non ClrType Methods
		////////////////////////////////////////
		[DispId(39)]
		public override String ToString()
		{
			return _SortedList.ToString();
		}

		[DispId(40)]
		public override bool Equals(Object obj)
		{
			// The .NET SortedList does not override Equals, so this is true only when the
			// unwrapped argument is the very list held here.
			return (bool)_SortedList.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(41)]
		public bool Equals(ClrObject obj)
		{
			return (bool)_SortedList.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(42)]
		public override int GetHashCode()
		{
			return (int)_SortedList.GetHashCode();
		}

		////////////////////////////////////////
		// ActCL Methods
		////////////////////////////////////////
		[DispId(43)]
		public IDictionary AsIDictionary()
		{
			return ClrUtils.Wrap<IDictionary>(_SortedList);
		}

		[DispId(44)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_SortedList);
		}

		[DispId(45)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_SortedList);
		}

		[DispId(46)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_SortedList);
		}

		[DispId(47)]
		public Type GetType()
		{
			// Reports the wrapped list's type, while GetWrappedType reports this wrapper's own
			// class.
			return (Type)_SortedList.GetType();
		}

		[DispId(48)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(49)]
		public object Unwrap()
		{
			// Gives the shared list itself, not a copy.
			return (object)_SortedList;
		}
		
		[DispId(50)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SortedList);
		}
		
		[DispId(51)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_SortedList);
		}
	}
}
