using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Collections
{
	/// <summary>
	/// Comment For Class Hashtable
	/// </summary>
	public class Hashtable : IClrObject
	{
		/// <summary>
		/// The wrapped runtime table. Every member forwards to it, so this wrapper holds no key or
		/// value state of its own.
		/// </summary>
		private System.Collections.Hashtable _Hashtable;

		/// <summary>
		/// Underlayer Constructor
		/// </summary>
		public Hashtable(System.Collections.Hashtable hashtable)
		{
			// The given table is stored as is, not copied. Changes made through this wrapper show
			// up for other holders of the same table, and theirs show up here.
			_Hashtable = hashtable;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable()
		{
			_Hashtable = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(int capacity)
		{
			_Hashtable = new System.Collections.Hashtable(capacity);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(int capacity, float loadFactor)
		{
			_Hashtable = new System.Collections.Hashtable(capacity, loadFactor);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(int capacity, float loadFactor, IEqualityComparer equalityComparer)
		{
			// The comparer is unwrapped to the runtime interface before use, so the table compares
			// keys with the runtime comparer and not with the wrapper.
			_Hashtable = new System.Collections.Hashtable(capacity, loadFactor, ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(IEqualityComparer equalityComparer)
		{
			_Hashtable = new System.Collections.Hashtable(ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(int capacity, IEqualityComparer equalityComparer)
		{
			_Hashtable = new System.Collections.Hashtable(capacity, ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(IDictionary d)
		{
			// The source dictionary is unwrapped, and its entries are copied into the new table
			// when it is built. Later changes to the source do not reach this table.
			_Hashtable = new System.Collections.Hashtable(ClrUtils.UnWrap<System.Collections.IDictionary>(d));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(IDictionary d, float loadFactor)
		{
			_Hashtable = new System.Collections.Hashtable(ClrUtils.UnWrap<System.Collections.IDictionary>(d), loadFactor);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(IDictionary d, IEqualityComparer equalityComparer)
		{
			_Hashtable = new System.Collections.Hashtable(ClrUtils.UnWrap<System.Collections.IDictionary>(d), ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Hashtable(IDictionary d, float loadFactor, IEqualityComparer equalityComparer)
		{
			_Hashtable = new System.Collections.Hashtable(ClrUtils.UnWrap<System.Collections.IDictionary>(d), loadFactor, ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
		}

		/// <summary>
		/// Comment For Operator Hashtable.Hashtable(underlyingType) -> Hashtable
		/// </summary>
		public static implicit operator Hashtable(System.Collections.Hashtable hashtable)
		{
			// A null input gives null, not a wrapper around null. Every member dereferences the
			// wrapped table, so a wrapper around null would fail on first use.
			if (hashtable != null)
			{
				return new Hashtable(hashtable);
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator Hashtable.Hashtable(Hashtable) -> underlyingType
		/// </summary>
		public static implicit operator System.Collections.Hashtable(Hashtable hashtable)
		{
			if (hashtable != null)
			{
				// This hands back the wrapped instance itself, so the caller and this wrapper
				// share one table.
				return hashtable._Hashtable;
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator Hashtable.Hashtable(ClrObject) -> Hashtable
		/// </summary>
		public static implicit operator Hashtable(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the wrapped object is not a
				// System.Collections.Hashtable.
				return new Hashtable((System.Collections.Hashtable)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator Hashtable.Hashtable(Hashtable) -> ClrObject
		/// </summary>
		public static implicit operator ClrObject(Hashtable hashtable)
		{
			if (hashtable != null)
			{
				return ClrUtils.AsClrObject(hashtable._Hashtable);
			}
			return null;
		}

		/// <summary>
		/// Comment For Property Hashtable.Item
		/// </summary>
		[DispId(0)]
		public object this[object key]
		{
			// The indexer unwraps the key and value first, as Add and Contains do. A wrapped
			// object used as a key here is therefore the same key as that object passed to
			// Add.
			get { return _Hashtable[ClrUtils.UnwrapObject(key)];  }
			set { _Hashtable[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value); }
		}

		/// <summary>
		/// Comment For Property Hashtable.IsReadOnly
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _Hashtable.IsReadOnly;  }
		}

		/// <summary>
		/// Comment For Property Hashtable.IsFixedSize
		/// </summary>
		[DispId(2)]
		public bool IsFixedSize
		{
			get { return _Hashtable.IsFixedSize;  }
		}

		/// <summary>
		/// Comment For Property Hashtable.IsSynchronized
		/// </summary>
		[DispId(3)]
		public bool IsSynchronized
		{
			get { return _Hashtable.IsSynchronized;  }
		}

		/// <summary>
		/// Comment For Property Hashtable.Keys
		/// </summary>
		[DispId(4)]
		public ICollection Keys
		{
			// The key and value collections are live views of the runtime table, wrapped for the
			// host. They follow later changes to the table.
			get { return ClrUtils.Wrap<ICollection>(_Hashtable.Keys);  }
		}

		/// <summary>
		/// Comment For Property Hashtable.Values
		/// </summary>
		[DispId(5)]
		public ICollection Values
		{
			get { return ClrUtils.Wrap<ICollection>(_Hashtable.Values);  }
		}

		/// <summary>
		/// Comment For Property Hashtable.SyncRoot
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get { return _Hashtable.SyncRoot;  }
		}

		/// <summary>
		/// Comment For Property Hashtable.SyncRoot_
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			// This returns the same lock object as SyncRoot, in wrapped form for callers that can
			// only take a ClrObject.
			get { return ClrUtils.AsClrObject(_Hashtable.SyncRoot);  }
		}

		/// <summary>
		/// Comment For Property Hashtable.Count
		/// </summary>
		[DispId(8)]
		public int Count
		{
			get { return _Hashtable.Count;  }
		}

		/// <summary>
		/// Comment For Method Hashtable.Add
		/// </summary>
		[DispId(9)]
		public void Add(object key, object value)
		{
			// Key and value are unwrapped before they are stored, so the table holds runtime
			// objects rather than wrappers. Adding a key that is already present throws
			// ArgumentException, and a null key throws ArgumentNullException.
			_Hashtable.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Comment For Method Hashtable.Add
		/// </summary>
		[DispId(10)]
		public void Add(ClrObject key, ClrObject value)
		{
			// This overload exists so the host can pick it by dispatch id when it holds ClrObject
			// arguments. Its behaviour matches the object overload.
			_Hashtable.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Comment For Method Hashtable.Clear
		/// </summary>
		[DispId(11)]
		public void Clear()
		{
			_Hashtable.Clear();
		}

		/// <summary>
		/// Comment For Method Hashtable.Clone
		/// </summary>
		[DispId(12)]
		public object Clone()
		{
			// The clone is shallow, and it is returned unwrapped. Clone_ returns the same clone
			// wrapped.
			return _Hashtable.Clone();
		}

		/// <summary>
		/// Comment For Method Hashtable.Clone_
		/// </summary>
		[DispId(13)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_Hashtable.Clone());
		}

		/// <summary>
		/// Comment For Method Hashtable.Contains
		/// </summary>
		[DispId(14)]
		public bool Contains(object key)
		{
			// Contains and ContainsKey give the same result on a runtime Hashtable.
			return _Hashtable.Contains(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Comment For Method Hashtable.Contains
		/// </summary>
		[DispId(15)]
		public bool Contains(ClrObject key)
		{
			return _Hashtable.Contains(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Comment For Method Hashtable.ContainsKey
		/// </summary>
		[DispId(16)]
		public bool ContainsKey(object key)
		{
			return _Hashtable.ContainsKey(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Comment For Method Hashtable.ContainsKey
		/// </summary>
		[DispId(17)]
		public bool ContainsKey(ClrObject key)
		{
			return _Hashtable.ContainsKey(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Comment For Method Hashtable.ContainsValue
		/// </summary>
		[DispId(18)]
		public bool ContainsValue(object value)
		{
			return _Hashtable.ContainsValue(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Comment For Method Hashtable.ContainsValue
		/// </summary>
		[DispId(19)]
		public bool ContainsValue(ClrObject value)
		{
			return _Hashtable.ContainsValue(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Comment For Method Hashtable.CopyTo
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int arrayIndex)
		{
			// The array is passed as is, and it receives DictionaryEntry items starting at
			// arrayIndex.
			_Hashtable.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Comment For Method Hashtable.GetEnumerator
		/// </summary>
		[DispId(21)]
		public IDictionaryEnumerator GetEnumerator()
		{
			// The enumerator becomes invalid if the table changes while it is in use.
			return ClrUtils.Wrap<IDictionaryEnumerator>(_Hashtable.GetEnumerator());
		}

		/// <summary>
		/// Comment For Method Hashtable.Remove
		/// </summary>
		[DispId(22)]
		public void Remove(object key)
		{
			// Removing a key that is not present does nothing.
			_Hashtable.Remove(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Comment For Method Hashtable.Remove
		/// </summary>
		[DispId(23)]
		public void Remove(ClrObject key)
		{
			_Hashtable.Remove(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Comment For Method Hashtable.GetObjectData
		/// </summary>
		[DispId(24)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_Hashtable.GetObjectData(info, (System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// Comment For Method Hashtable.OnDeserialization
		/// </summary>
		[DispId(25)]
		public void OnDeserialization(object sender)
		{
			_Hashtable.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}

		/// <summary>
		/// Comment For Method Hashtable.OnDeserialization
		/// </summary>
		[DispId(26)]
		public void OnDeserialization(ClrObject sender)
		{
			_Hashtable.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}

		/// <summary>
		/// Comment For Method Hashtable.ToString
		/// </summary>
		[DispId(27)]
		public override string ToString()
		{
			return _Hashtable.ToString();
		}

		/// <summary>
		/// Comment For Method Hashtable.Equals
		/// </summary>
		[DispId(28)]
		public override bool Equals(object obj)
		{
			// Equality is reference equality of the wrapped tables once the argument is unwrapped.
			// Two wrappers around the same table compare equal.
			return _Hashtable.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comment For Method Hashtable.Equals
		/// </summary>
		[DispId(29)]
		public bool Equals(ClrObject obj)
		{
			return _Hashtable.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comment For Method Hashtable.GetHashCode
		/// </summary>
		[DispId(30)]
		public override int GetHashCode()
		{
			// The hash is taken from the wrapped table, which keeps it consistent with Equals
			// above.
			return _Hashtable.GetHashCode();
		}

		/// <summary>
		/// Comment For Method Hashtable.AsIDictionary
		/// </summary>
		[DispId(31)]
		public IDictionary AsIDictionary()
		{
			// Each As* method returns a wrapper over the same table, typed as one interface. No
			// new table is created.
			return ClrUtils.Wrap<IDictionary>(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.AsICollection
		/// </summary>
		[DispId(32)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.AsIEnumerable
		/// </summary>
		[DispId(33)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.AsISerializable
		/// </summary>
		[DispId(34)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.AsIDeserializationCallback
		/// </summary>
		[DispId(35)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return ClrUtils.Wrap<IDeserializationCallback>(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.AsICloneable
		/// </summary>
		[DispId(36)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.GetType
		/// </summary>
		[DispId(37)]
		public new Type GetType()
		{
			// This returns the runtime type of the wrapped table, and it hides object.GetType.
			return (Type)_Hashtable.GetType();
		}

		/// <summary>
		/// Comment For Method Hashtable.GetWrappedType
		/// </summary>
		[DispId(38)]
		public Type GetWrappedType()
		{
			// base.GetType() is the type of this wrapper class.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Comment For Method Hashtable.Unwrap
		/// </summary>
		[DispId(39)]
		public object Unwrap()
		{
			return this._Hashtable;
		}

		/// <summary>
		/// Comment For Method Hashtable.AsPointer
		/// </summary>
		[DispId(40)]
		public IntPtr AsPointer()
		{
			// The pointer is produced by ClrUtils for the host, from the wrapped table.
			return ClrUtils.AsPointer(_Hashtable);
		}

		/// <summary>
		/// Comment For Method Hashtable.AsClrObject
		/// </summary>
		[DispId(41)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Hashtable);
		}
	}
}
