using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;
using System.Data;
using VallaRel.Collections;

namespace VallaRel.Data
{
	/// <summary>
	/// WRAPPER OF CLASS PropertyCollection
	/// </summary>
	public class PropertyCollection : IClrObject
	{
		/// <summary>
		/// Every member forwards to this instance. The constructor does not check for null, so a
		/// null argument makes every later call fail.
		/// </summary>
		private System.Data.PropertyCollection _PropertyCollection;

		/// <summary>
		/// PropertyCollection WRAPPER CONSTRUCTOR
		/// </summary>
		public PropertyCollection(System.Data.PropertyCollection propertyCollection)
		{
			// The table is shared, not copied, so changes made through the wrapper or the original
			// show on both sides.
			_PropertyCollection = propertyCollection;
		}



		/// <summary>
		/// PropertyCollection CONSTRUCTOR OVERLOAD
		/// </summary>
		public PropertyCollection()
		{
			_PropertyCollection = new System.Data.PropertyCollection();
		}

		/// <summary>
		/// PropertyCollection Constructor for internal use only
		/// </summary>
		public PropertyCollection(VallaRel.Collections.Hashtable hashtable) : this(ClrUtils.UnWrap<System.Data.PropertyCollection>(hashtable))
		{ }


		/// <summary>
		/// PropertyCollection Implicit cast operator
		/// </summary>
		public static implicit operator PropertyCollection(System.Data.PropertyCollection propertyCollection)
		{
			// The cast to object makes this a plain reference check. A null input gives null
			// rather than a wrapper around null.
			if ((object)propertyCollection != null)
			{
				return new PropertyCollection(propertyCollection);
			}
			return null;
		}

		/// <summary>
		/// System.Data.PropertyCollection Implicit cast operator
		/// </summary>
		public static implicit operator System.Data.PropertyCollection(PropertyCollection propertyCollection)
		{
			// This operator returns the shared inner table, not a copy, and maps a null wrapper to
			// null.
			if (propertyCollection != null)
			{
				return propertyCollection._PropertyCollection;
			}
			return null;
		}

		/// <summary>
		/// PropertyCollection Implicit cast operator
		/// </summary>
		public static implicit operator PropertyCollection(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The direct cast throws InvalidCastException when the unwrapped object is not a
				// System.Data.PropertyCollection.
				return new PropertyCollection((System.Data.PropertyCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// ClrObject Implicit cast operator
		/// </summary>
		public static implicit operator ClrObject(PropertyCollection propertyCollection)
		{
			if (propertyCollection != null)
			{
				// The result wraps the inner table, not this wrapper.
				return ClrUtils.AsClrObject(propertyCollection._PropertyCollection);
			}
			return null;
		}


		/// <summary>
		/// PropertyCollection Indexed get Property accessor 
		/// </summary>
		[DispId(0)]
		public object this[object key]
		{
			get
			{
				// Unlike Add and Contains, the key is used as given and is not unwrapped. A
				// wrapped key therefore matches only an entry stored under that same wrapper. A
				// missing key returns null.
				return (object)_PropertyCollection[key];
			}
			set
			{
				// Setting through the indexer adds the key or overwrites its value, whereas Add
				// throws on a key that already exists.
				_PropertyCollection[key] = value;
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "IsReadOnly" 
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return (bool)_PropertyCollection.IsReadOnly;
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "IsFixedSize" 
		/// </summary>
		[DispId(2)]
		public bool IsFixedSize
		{
			get
			{
				return (bool)_PropertyCollection.IsFixedSize;
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "IsSynchronized" 
		/// </summary>
		[DispId(3)]
		public bool IsSynchronized
		{
			get
			{
				return (bool)_PropertyCollection.IsSynchronized;
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "Keys" 
		/// </summary>
		[DispId(4)]
		public ICollection Keys
		{
			get
			{
				return ClrUtils.Wrap<ICollection>(_PropertyCollection.Keys);
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "Values" 
		/// </summary>
		[DispId(5)]
		public ICollection Values
		{
			get
			{
				return ClrUtils.Wrap<ICollection>(_PropertyCollection.Values);
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "SyncRoot" 
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return (object)_PropertyCollection.SyncRoot;
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "SyncRoot" as ClrObject
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_PropertyCollection.SyncRoot);
			}
		}


		/// <summary>
		/// PropertyCollection Property accessor for "Count" 
		/// </summary>
		[DispId(8)]
		public int Count
		{
			get
			{
				return (int)_PropertyCollection.Count;
			}
		}


		/// <summary>
		/// METHOD Clone
		/// </summary>
		[DispId(9)]
		public object Clone()
		{
			// Clone gives a new table holding the same key and value references.
			return (object)_PropertyCollection.Clone();
		}

		/// <summary>
		/// METHOD Clone as ClrObject
		/// </summary>
		[DispId(10)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_PropertyCollection.Clone());
		}

		[DispId(11)]
		public void Add(object key, object value)
		{
			// Both key and value are unwrapped first, so the table holds the underlying objects. A
			// duplicate key throws ArgumentException, and a null key throws ArgumentNullException.
			_PropertyCollection.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}


		[DispId(12)]
		public void Add(ClrObject key, ClrObject value)
		{
			// This overload is for callers holding ClrObject handles and unwraps them the same
			// way.
			_PropertyCollection.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
		}


		/// <summary>
		/// METHOD Clear
		/// </summary>
		[DispId(13)]
		public void Clear()
		{
			_PropertyCollection.Clear();
		}

		[DispId(14)]
		public bool Contains(object key)
		{
			// On a hashtable, Contains and ContainsKey give the same answer.
			return (bool)_PropertyCollection.Contains(ClrUtils.UnwrapObject(key));
		}


		[DispId(15)]
		public bool Contains(ClrObject key)
		{
			return (bool)_PropertyCollection.Contains(ClrUtils.UnwrapObject(key));
		}


		[DispId(16)]
		public bool ContainsKey(object key)
		{
			return (bool)_PropertyCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}


		[DispId(17)]
		public bool ContainsKey(ClrObject key)
		{
			return (bool)_PropertyCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}


		[DispId(18)]
		public bool ContainsValue(object value)
		{
			// ContainsValue compares against every entry with Equals, so its cost grows with
			// Count.
			return (bool)_PropertyCollection.ContainsValue(ClrUtils.UnwrapObject(value));
		}


		[DispId(19)]
		public bool ContainsValue(ClrObject value)
		{
			return (bool)_PropertyCollection.ContainsValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(20)]
		public void CopyTo(Array array, int arrayIndex)
		{
			// Each slot receives a DictionaryEntry. The target must have room for Count items from
			// arrayIndex on.
			_PropertyCollection.CopyTo((System.Array)array, arrayIndex);
		}


		[DispId(21)]
		public IDictionaryEnumerator GetEnumerator()
		{
			// The enumerator walks the live table. Adding or removing entries during enumeration
			// makes the next MoveNext throw.
			return ClrUtils.Wrap<IDictionaryEnumerator>(_PropertyCollection.GetEnumerator());
		}


		[DispId(22)]
		public void Remove(object key)
		{
			// Removing a key that is absent does nothing.
			_PropertyCollection.Remove(ClrUtils.UnwrapObject(key));
		}


		[DispId(23)]
		public void Remove(ClrObject key)
		{
			_PropertyCollection.Remove(ClrUtils.UnwrapObject(key));
		}



		[DispId(24)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_PropertyCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}


		[DispId(25)]
		public void OnDeserialization(object sender)
		{
			// The sender is unwrapped so the inner table sees the underlying object.
			_PropertyCollection.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}


		[DispId(26)]
		public void OnDeserialization(ClrObject sender)
		{
			_PropertyCollection.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}


		/// <summary>
		/// METHOD ToString
		/// </summary>
		[DispId(27)]
		public override string ToString()
		{
			return _PropertyCollection.ToString();
		}

		[DispId(28)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the inner table against the unwrapped argument. Two wrappers
			// around one table are therefore equal.
			return (bool)_PropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(29)]
		public bool Equals(ClrObject obj)
		{
			return (bool)_PropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// METHOD GetHashCode
		/// </summary>
		[DispId(30)]
		public override int GetHashCode()
		{
			// The hash code comes from the inner table, which keeps it consistent with Equals
			// above.
			return (int)_PropertyCollection.GetHashCode();
		}

		/// <summary>
		/// Return the PropertyCollection instance as Hashtable
		/// </summary>
		[DispId(31)]
		public VallaRel.Collections.Hashtable AsHashtable()
		{
			// All the As* methods wrap this same inner table and copy nothing.
			return ClrUtils.Wrap<VallaRel.Collections.Hashtable>(_PropertyCollection);
		}
		/// <summary>
		/// Return the PropertyCollection instance as IDictionary
		/// </summary>
		[DispId(32)]
		public VallaRel.Collections.IDictionary AsIDictionary()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PropertyCollection);
		}
		/// <summary>
		/// Return the PropertyCollection instance as ICollection
		/// </summary>
		[DispId(33)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PropertyCollection);
		}
		/// <summary>
		/// Return the PropertyCollection instance as IEnumerable
		/// </summary>
		[DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PropertyCollection);
		}
		/// <summary>
		/// Return the PropertyCollection instance as ISerializable
		/// </summary>
		[DispId(35)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PropertyCollection);
		}
		/// <summary>
		/// Return the PropertyCollection instance as IDeserializationCallback
		/// </summary>
		[DispId(36)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_PropertyCollection);
		}
		/// <summary>
		/// Return the PropertyCollection instance as ICloneable
		/// </summary>
		[DispId(37)]
		public VallaRel.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<VallaRel.ICloneable>(_PropertyCollection);
		}

		/// <summary>
		/// Returns type of the underlying PropertyCollection instance
		/// </summary>
		[DispId(38)]
		public VallaRel.Type GetType()
		{
			// This hides object.GetType and reports the wrapped table's type. GetWrappedType
			// reports the wrapper's own type.
			return (VallaRel.Type)_PropertyCollection.GetType();
		}


		/// <summary>
		/// Returns type of the PropertyCollection wrapping object
		/// </summary>
		[DispId(39)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}


		/// <summary>
		/// Return underlying PropertyCollection object
		/// </summary>
		[DispId(40)]
		public object Unwrap()
		{
			// This returns the shared instance, so callers can change this table's contents
			// through it.
			return _PropertyCollection;
		}

		/// <summary>
		/// Return underlying PropertyCollection object as pointer
		/// </summary>
		[DispId(41)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PropertyCollection);
		}

		/// <summary>
		/// Returns clr equivalent object
		/// </summary>
		[DispId(42)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PropertyCollection);
		}



	} // End of PropertyCollection Class


} // End of namespace VallaRel.Data
