/*
 * Wraps one System.Collections.Specialized.ListDictionary for COM and ClrObject callers in the
 * same way as the HybridDictionary wrapper. Arguments go in through ClrUtils.UnwrapObject, results
 * come out through ClrUtils.Wrap or ClrUtils.AsClrObject, and the implicit conversions map null to
 * null. Unlike that wrapper, it accepts an optional key comparer and adds a second indexer that
 * returns ClrObject values. ListDictionary searches its entries in sequence, so lookups slow down
 * as the count grows.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class ListDictionary : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field, and every member reads it.
		/// </summary>
		private System.Collections.Specialized.ListDictionary _ListDictionary = null;
		
    	/// <summary>
    	/// Stores the reference without copying it, so the wrapper and the original share entries.
    	/// </summary>
    	public ListDictionary(System.Collections.Specialized.ListDictionary listDictionary)
		{
			_ListDictionary = listDictionary;
		}
		
    	public ListDictionary()
		{
		    _ListDictionary = new System.Collections.Specialized.ListDictionary();
		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Collections.Specialized.ListDictionary"/> class using the specified <see cref="T:System.Collections.IComparer"/>.
        /// </summary>
        /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> to use when comparing keys, or null to use the <see cref="M:System.Collections.IComparable.CompareTo(System.Object)"/> or <see cref="M:System.Collections.IComparer.Compare(System.Object,System.Object)"/> method of the key to be added.</param>
    	public ListDictionary(IComparer comparer)
		{
		    // The comparer is unwrapped to a System.Collections.IComparer, and the inner
		    // dictionary compares keys with it. For example, a comparer that returns 0 for "a" and
		    // "A" makes them one key.
		    _ListDictionary = new System.Collections.Specialized.ListDictionary(ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
		}

		public static implicit operator ListDictionary (System.Collections.Specialized.ListDictionary listDictionary)
		{
			if (listDictionary != null) 
			{
				return new ListDictionary(listDictionary);
			} else {
				return null;
			}
		}
		
		public static implicit operator System.Collections.Specialized.ListDictionary (ListDictionary listDictionary)
		{
			if (listDictionary != null) 
			{
				return listDictionary._ListDictionary;
			} else {
				return null;
			}
		}
		
		public static implicit operator ListDictionary (ClrObject rObject)
		{
			if (rObject != (ClrObject)null) 
			{
				// If the unwrapped value is not a ListDictionary, this cast throws
				// InvalidCastException.
				return new ListDictionary((System.Collections.Specialized.ListDictionary)ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		
		public static implicit operator ClrObject (ListDictionary listDictionary)
		{
			if (listDictionary != null) 
			{
				return ClrUtils.AsClrObject(listDictionary._ListDictionary);
			} else {
				return null;
			}
		}

		[DispId(0)]
		public object this[object key]
		{
		    get
		    {
		        // An absent key reads as null rather than throwing.
		        return this._ListDictionary[ClrUtils.UnwrapObject(key)];
		    }
		    set
		    {
		        this._ListDictionary[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
		    }
		}

		/// <summary>
		/// DispId 30 lies past the 0 to 29 used by the other members, so it stays unique.
		/// </summary>
		[DispId(30)]
		public ClrObject this[ClrObject key]
		{
		    get
		    {
		        // A null lookup result is returned as null rather than wrapped, whether it comes
		        // from an absent key or a stored null value. Any other value goes into a new
		        // ClrObject on each read; for example, a stored 5 comes back as a fresh ClrObject
		        // holding 5.
		        object rObject = this._ListDictionary[ClrUtils.UnwrapObject(key)];
				if (rObject != null)
				{
					return new ClrObject(rObject);
				}
				return null;
		    }
		    set
		    {
		        // Adds or replaces exactly as the object-typed indexer does. Only the getter
		        // differs.
		        this._ListDictionary[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
		    }
		}

		[DispId(1)]
        public int Count
		{
			get
			{
			    return _ListDictionary.Count;
			}
		}
		
		[DispId(2)]
		public ICollection Keys
		{
			get
			{
			    return ClrUtils.Wrap<ICollection>(_ListDictionary.Keys);
			}
		}
		
		[DispId(3)]
        public bool IsReadOnly
		{
			get
			{
			    return _ListDictionary.IsReadOnly;
			}
		}
		
		[DispId(4)]
        public bool IsFixedSize
		{
			get
			{
			    return _ListDictionary.IsFixedSize;
			}
		}
		
		[DispId(5)]
        public bool IsSynchronized
		{
			get
			{
			    return _ListDictionary.IsSynchronized;
			}
		}
		
		[DispId(6)]
        public object SyncRoot
		{
			get
			{
			    return _ListDictionary.SyncRoot;
			}
		}

		[DispId(7)]
        public ClrObject SyncRoot_
		{
			get
			{
			    return ClrUtils.AsClrObject(_ListDictionary.SyncRoot);
			}
		}
		
		[DispId(8)]
		public ICollection Values
		{
			get
			{
			    return ClrUtils.Wrap<ICollection>(_ListDictionary.Values);
			}
		}
		
		[DispId(9)]
        public void Add(object key, object value)
		{
		    _ListDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(10)]
        public void Add(ClrObject key, ClrObject value)
		{
		    _ListDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Contains and Clear have different DispIds here than in the HybridDictionary wrapper, so
		/// COM callers must use this class's own numbering.
		/// </summary>
		[DispId(11)]
        public bool Contains(object key)
		{
		    // A null unwrapped key throws ArgumentNullException.
		    return _ListDictionary.Contains(ClrUtils.UnwrapObject(key));
		}
		
		[DispId(12)]
        public bool Contains(ClrObject key)
		{
		    return _ListDictionary.Contains(ClrUtils.UnwrapObject(key));
		}
		
		[DispId(13)]
        public void Clear()
		{
		    _ListDictionary.Clear();
		}
		
		[DispId(14)]
        public void CopyTo(Array array, int index)
		{
		    // Writes each entry as a DictionaryEntry starting at index, and throws if the array
		    // lacks room for Count entries.
		    _ListDictionary.CopyTo((System.Array)array, index);
		}
		
		[DispId(15)]
		public IDictionaryEnumerator GetEnumerator()
		{
			// Changing the dictionary while enumerating makes the enumerator throw on its next
			// move.
			return ClrUtils.Wrap<IDictionaryEnumerator>(_ListDictionary.GetEnumerator());
		}
		
		[DispId(16)]
        public void Remove(object key)
		{
		    // Does nothing when the key is absent.
		    _ListDictionary.Remove(ClrUtils.UnwrapObject(key));
		}
		
		[DispId(17)]
        public void Remove(ClrObject key)
		{
		    _ListDictionary.Remove(ClrUtils.UnwrapObject(key));
		}

		[DispId(18)]
        public override string ToString()
		{
		    return this._ListDictionary.ToString() ;
		}
		
		[DispId(19)]
        public override bool Equals(Object obj)
		{
		    // Equality and GetHashCode both delegate to the inner dictionary, which keeps them
		    // consistent.
		    return this._ListDictionary.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(20)]
        public bool Equals(ClrObject obj)
		{
		    return this._ListDictionary.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(21)]
        public override int GetHashCode()
		{
		    return this._ListDictionary.GetHashCode();
		}

		[DispId(22)]
		public IDictionary AsIDictionary()
		{
		    return ClrUtils.Wrap<IDictionary>(this._ListDictionary);
		}
	
		[DispId(23)]
		public ICollection AsICollection()
		{
		    return ClrUtils.Wrap<ICollection>(this._ListDictionary);
		}
		
		[DispId(24)]
		public IEnumerable AsIEnumerable()
		{
		    return ClrUtils.Wrap<IEnumerable>(this._ListDictionary);
		}
	
    	[DispId(25)]
        public new Type GetType()
		{
		    // Hides Object.GetType rather than overriding it, so only calls typed as this class
		    // get the inner type.
		    return (System.Type)this._ListDictionary.GetType();
		}
		
		[DispId(26)]
        public Type GetWrappedType()
		{
		    return (System.Type)base.GetType();
		}
    	
    	[DispId(27)]
        public Object Unwrap()
		{
		    // Returns the shared inner reference, not a copy.
		    return (System.Object)_ListDictionary;
		}
		
    	[DispId(28)]
        public IntPtr AsPointer()
		{
            return ClrUtils.AsPointer(_ListDictionary);
		}
		
    	[DispId(29)]
        public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_ListDictionary);
		}
	}
}
