/*
 * Wraps one System.Collections.Specialized.HybridDictionary so it can be reached through COM and
 * through ClrObject values. Every member reads the single private inner dictionary. Keys and
 * values pass through ClrUtils.UnwrapObject on the way in. Collections, enumerators and interface
 * views pass through ClrUtils.Wrap on the way out. Four implicit conversions move between this
 * wrapper, the inner dictionary and ClrObject, and each maps null to null. Equality, hashing,
 * ToString and GetType all delegate to the inner dictionary, so the wrapper stands for that
 * dictionary rather than for itself.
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
	public class HybridDictionary : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field, so all members of one wrapper work on the same
		/// dictionary.
		/// </summary>
		private System.Collections.Specialized.HybridDictionary _HybridDictionary = null;
		
    	/// <summary>
    	/// Keeps the given reference without copying it, so changes made through the wrapper or
    	/// through the original are seen by both. A null argument is stored as is, and later member
    	/// calls then throw NullReferenceException.
    	/// </summary>
    	public HybridDictionary(System.Collections.Specialized.HybridDictionary hybridDictionary)
		{
			_HybridDictionary = hybridDictionary;
		}
		
    	/// <summary>
    	/// Creates an empty, case-sensitive inner dictionary with the default initial size.
    	/// </summary>
    	public HybridDictionary()
		{
		    _HybridDictionary = new System.Collections.Specialized.HybridDictionary();
		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Collections.Specialized.HybridDictionary"/> class that is case-sensitive and has the specified initial size.
        /// </summary>
        /// <param name="initialSize">The approximate number of entries that this dictionary initially contains.</param>
    	public HybridDictionary(int initialSize)
		{
		    _HybridDictionary = new System.Collections.Specialized.HybridDictionary(initialSize);
		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Collections.Specialized.HybridDictionary"/> class that is empty, has the default initial size, and is either case-sensitive or case-insensitive, depending on the value of the <paramref name="caseInsensitive"/> parameter.
        /// </summary>
        /// <param name="caseInsensitive">true to use case-insensitive comparison; otherwise, false.</param>
    	public HybridDictionary(bool caseInsensitive)
		{
		    _HybridDictionary = new System.Collections.Specialized.HybridDictionary(caseInsensitive);
		}
		
    	/// <summary>
    	/// With caseInsensitive true, the keys "Key" and "KEY" name one entry; with false they are
    	/// two separate entries.
    	/// </summary>
    	public HybridDictionary(int initialSize, bool caseInsensitive)
		{
		    _HybridDictionary = new System.Collections.Specialized.HybridDictionary(initialSize, caseInsensitive);
		}

		/// <summary>
		/// Builds a new wrapper on each conversion, so converting the same dictionary twice gives
		/// two wrapper objects that share one inner dictionary.
		/// </summary>
		public static implicit operator HybridDictionary (System.Collections.Specialized.HybridDictionary hybridDictionary)
		{
			if (hybridDictionary != null) 
			{
				return new HybridDictionary(hybridDictionary);
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// Hands back the inner reference itself, not a copy.
		/// </summary>
		public static implicit operator System.Collections.Specialized.HybridDictionary (HybridDictionary hybridDictionary)
		{
			if (hybridDictionary != null) 
			{
				return hybridDictionary._HybridDictionary;
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// The cast gives null the ClrObject type, so the test compares two ClrObject operands. If
		/// the unwrapped value is not a HybridDictionary, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator HybridDictionary (ClrObject rObject)
		{
			if (rObject != (ClrObject)null) 
			{
				return new HybridDictionary((System.Collections.Specialized.HybridDictionary)ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		
		public static implicit operator ClrObject (HybridDictionary hybridDictionary)
		{
			if (hybridDictionary != null) 
			{
				return ClrUtils.AsClrObject(hybridDictionary._HybridDictionary);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Like Add and Contains, the indexer unwraps key and value first, so a wrapped key here is
		/// the same key as that key given to Add.
		/// </summary>
		[DispId(0)]
		public object this[object key]
		{
		    get
		    {
		        // An absent key reads as null rather than throwing, so null cannot tell an absent
		        // key from a key stored with a null value.
		        return this._HybridDictionary[ClrUtils.UnwrapObject(key)];
		    }
		    set
		    {
		        // Adds the entry when the key is new and replaces the value when the key exists,
		        // whereas Add throws on a duplicate key.
		        this._HybridDictionary[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
		    }
		}

		/// <summary>
		/// COM late-bound callers use these DispId numbers; DispId 0 makes the indexer the default
		/// member. Each number must stay unique within the class and unchanged for callers already
		/// bound to it.
		/// </summary>
		[DispId(1)]
        public int Count
		{
			get
			{
			    return _HybridDictionary.Count;
			}
		}
		
		[DispId(2)]
		public ICollection Keys
		{
			get
			{
			    return ClrUtils.Wrap<ICollection>(_HybridDictionary.Keys);
			}
		}
		
		[DispId(3)]
        public bool IsReadOnly
		{
			get
			{
			    return _HybridDictionary.IsReadOnly;
			}
		}
		
		[DispId(4)]
        public bool IsFixedSize
		{
			get
			{
			    return _HybridDictionary.IsFixedSize;
			}
		}
		
		[DispId(5)]
        public bool IsSynchronized
		{
			get
			{
			    return _HybridDictionary.IsSynchronized;
			}
		}
		
		[DispId(6)]
        public object SyncRoot
		{
			get
			{
			    return _HybridDictionary.SyncRoot;
			}
		}

		[DispId(7)]
        public ClrObject SyncRoot_
		{
			get
			{
			    // Returns the object that SyncRoot returns, but passed through
			    // ClrUtils.AsClrObject.
			    return ClrUtils.AsClrObject(_HybridDictionary.SyncRoot);
			}
		}
		
		[DispId(8)]
		public ICollection Values
		{
			get
			{
			    return ClrUtils.Wrap<ICollection>(_HybridDictionary.Values);
			}
		}
		
		[DispId(9)]
        public void Add(object key, object value)
		{
		    // Throws ArgumentException if the unwrapped key is already present, and
		    // ArgumentNullException if it is null.
		    _HybridDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(10)]
        public void Add(ClrObject key, ClrObject value)
		{
		    _HybridDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(11)]
        public void Clear()
		{
		    _HybridDictionary.Clear();
		}
		
		[DispId(12)]
        public bool Contains(object key)
		{
		    return _HybridDictionary.Contains(ClrUtils.UnwrapObject(key));
		}
		
		[DispId(13)]
        public bool Contains(ClrObject key)
		{
		    return _HybridDictionary.Contains(ClrUtils.UnwrapObject(key));
		}
		
		[DispId(14)]
        public void CopyTo(Array array, int index)
		{
		    // Writes each entry as a DictionaryEntry starting at index. The array needs room for
		    // Count entries from that position, or the call throws.
		    _HybridDictionary.CopyTo((System.Array)array, index);
		}
		
		[DispId(15)]
		public IDictionaryEnumerator GetEnumerator()
		{
			// Enumeration runs on the inner dictionary's enumerator, so changing the dictionary
			// during enumeration makes the next move throw.
			return ClrUtils.Wrap<IDictionaryEnumerator>(_HybridDictionary.GetEnumerator());
		}
		
		[DispId(16)]
        public void Remove(object key)
		{
		    // Removing an absent key does nothing.
		    _HybridDictionary.Remove(ClrUtils.UnwrapObject(key));
		}
		
		[DispId(17)]
        public void Remove(ClrObject key)
		{
		    _HybridDictionary.Remove(ClrUtils.UnwrapObject(key));
		}

		[DispId(18)]
        public override string ToString()
		{
		    return this._HybridDictionary.ToString() ;
		}
		
		[DispId(19)]
        public override bool Equals(Object obj)
		{
		    // Compares the inner dictionary with the unwrapped argument, so the result follows the
		    // inner dictionary's Equals, not wrapper identity. GetHashCode below delegates the
		    // same way, which keeps the two consistent.
		    return this._HybridDictionary.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(20)]
        public bool Equals(ClrObject obj)
		{
		    return this._HybridDictionary.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(21)]
        public override int GetHashCode()
		{
		    return this._HybridDictionary.GetHashCode();
		}

		[DispId(22)]
		public IDictionary AsIDictionary()
		{
		    // Each of the three As methods passes the same inner dictionary to ClrUtils.Wrap under
		    // a different interface type.
		    return ClrUtils.Wrap<IDictionary>(this._HybridDictionary);
		}
	
		[DispId(23)]
		public ICollection AsICollection()
		{
		    return ClrUtils.Wrap<ICollection>(this._HybridDictionary);
		}
		
		[DispId(24)]
		public IEnumerable AsIEnumerable()
		{
		    return ClrUtils.Wrap<IEnumerable>(this._HybridDictionary);
		}
	
    	[DispId(25)]
        public new Type GetType()
		{
		    // Hides Object.GetType with new rather than overriding it. A call through an
		    // object-typed reference still returns the wrapper's type; only calls typed as this
		    // class get the inner dictionary's type.
		    return (System.Type)this._HybridDictionary.GetType();
		}
		
		[DispId(26)]
        public Type GetWrappedType()
		{
		    // base.GetType() reaches Object.GetType and so reports this wrapper class, the
		    // counterpart to GetType above.
		    return (System.Type)base.GetType();
		}
    	
    	[DispId(27)]
        public Object Unwrap()
		{
		    // Returns the inner reference itself, so changes made through it show up in the
		    // wrapper.
		    return (System.Object)_HybridDictionary;
		}
		
    	[DispId(28)]
        public IntPtr AsPointer()
		{
            return ClrUtils.AsPointer(_HybridDictionary);
		}
		
    	[DispId(29)]
        public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_HybridDictionary);
		}
	}
}
