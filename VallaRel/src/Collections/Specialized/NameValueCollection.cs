/*
 * Exposes System.Collections.Specialized.NameValueCollection to callers through a wrapper that
 * holds one System instance and forwards every member to it. Some constructors adopt an existing
 * instance, while others build a new one from a capacity, a comparer or another collection to
 * copy. Implicit conversions link the wrapper, the System type and ClrObject. Values that cross
 * the boundary are unwrapped on the way in, and results such as key arrays and enumerators are
 * converted or wrapped on the way out.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
    [Guid("D8EAE721-E049-407C-9F1F-FCF56F45C991")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class NameValueCollection : IClrObject
    {
        /// <summary>
        /// The System collection every member forwards to; it is either adopted from a caller or
        /// built by a constructor.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection _NameValueCollection;

        public NameValueCollection(System.Collections.Specialized.NameValueCollection nameValueCollection)
        {
            // Adopts the given instance without copying, so changes through this wrapper show in
            // the original; a null argument is stored as is.
            _NameValueCollection = nameValueCollection;
        }

        public NameValueCollection()
        {
            _NameValueCollection = new System.Collections.Specialized.NameValueCollection();
        }


        public NameValueCollection(VallaRel.Collections.Specialized.NameValueCollection col)
        {
            // The cast reaches col's inner collection through the implicit operator, and the
            // System copy constructor then fills a new, separate collection with its entries.
            _NameValueCollection = new System.Collections.Specialized.NameValueCollection((System.Collections.Specialized.NameValueCollection)col);
        }

        public NameValueCollection(int capacity)
        {
            // capacity is only the starting size; the System collection grows past it as entries
            // are added.
            _NameValueCollection = new System.Collections.Specialized.NameValueCollection(capacity);
        }

        public NameValueCollection(IEqualityComparer equalityComparer)
        {
            // The wrapped comparer is unwrapped to a System.Collections.IEqualityComparer, which
            // then decides how keys match.
            _NameValueCollection = new System.Collections.Specialized.NameValueCollection(ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
        }

        public NameValueCollection(int capacity, IEqualityComparer equalityComparer)
        {
            _NameValueCollection = new System.Collections.Specialized.NameValueCollection(capacity, ClrUtils.UnWrap<System.Collections.IEqualityComparer>(equalityComparer));
        }

        public NameValueCollection(int capacity, VallaRel.Collections.Specialized.NameValueCollection col)
        {
            _NameValueCollection = new System.Collections.Specialized.NameValueCollection(capacity, (System.Collections.Specialized.NameValueCollection)col);
        }

        /// <summary>
        /// Expects a NameValueCollection underneath the wrapped base object; that instance is
        /// adopted, not copied.
        /// </summary>
        public NameValueCollection(NameObjectCollectionBase nameobjectcollectionbase)
            : this(ClrUtils.UnWrap<System.Collections.Specialized.NameValueCollection>(nameobjectcollectionbase))
        {
        }


        public static implicit operator VallaRel.Collections.Specialized.NameValueCollection(System.Collections.Specialized.NameValueCollection nameValueCollection)
        {
            // Wraps the same System instance; null maps to null.
            if (nameValueCollection != null)
                return new VallaRel.Collections.Specialized.NameValueCollection(nameValueCollection);
            else
                return null;
        }

        public static implicit operator System.Collections.Specialized.NameValueCollection (VallaRel.Collections.Specialized.NameValueCollection nameValueCollection)
        {
            // Hands back the inner instance itself; the copy constructors and Add rely on this
            // cast to pass wrapper arguments to System methods.
            if (nameValueCollection != null)
                return nameValueCollection._NameValueCollection;
            else
                return null;
        }

        public static implicit operator VallaRel.Collections.Specialized.NameValueCollection(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts it, so an object of any other type makes the cast
            // throw InvalidCastException.
            if (rObject != null)
                return new VallaRel.Collections.Specialized.NameValueCollection((System.Collections.Specialized.NameValueCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Collections.Specialized.NameValueCollection nameValueCollection)
        {
            if (nameValueCollection != null)
                return ClrUtils.AsClrObject(nameValueCollection._NameValueCollection);
            else
                return null;
        }







        [DispId(0)]
        public string this[string name]
        {
            get
            {
                // Reading a key with several values returns them joined by commas, and a missing
                // key gives null; the setter replaces every value for the key.
                return _NameValueCollection[name];
            }
            set
            {
                _NameValueCollection[name] = value;
            }
        }


        [DispId(1)]
        public string this[int index]
        {
            get
            {
                // Same comma-joined result as the name indexer, but addressed by entry position.
                return _NameValueCollection[index];
            }
        }


        [DispId(2)]
        public StringArray AllKeys
        {
            get
            {
                // The System key array is converted by the StringArray cast.
                return (StringArray)_NameValueCollection.AllKeys;
            }
        }

        [DispId(3)]
        public int Count
        {
            get
            {
                return _NameValueCollection.Count;
            }
        }

        [DispId(4)]
        public NameObjectCollectionBase_KeysCollection Keys
        {
            get
            {
                return (NameObjectCollectionBase_KeysCollection)_NameValueCollection.Keys;
            }
        }



        // Methodsss

        [DispId(5)]
        public void Add(VallaRel.Collections.Specialized.NameValueCollection c)
        {
            // Appends every entry of c; keys already present gain c's values instead of losing
            // their own.
            _NameValueCollection.Add((System.Collections.Specialized.NameValueCollection)c);
        }

        [DispId(6)]
        public void Clear()
        {
            _NameValueCollection.Clear();
        }

        [DispId(7)]
        public void CopyTo(Array dest, int index)
        {
            _NameValueCollection.CopyTo((System.Array)dest, index);
        }

        [DispId(8)]
        public bool HasKeys()
        {
            // True only when at least one key is not null.
            return _NameValueCollection.HasKeys();
        }

        [DispId(9)]
        public void Add(string name, string value)
        {
            // Adds value to the list for name and keeps the existing values; Set below replaces
            // them instead.
            _NameValueCollection.Add(name, value);
        }

        [DispId(10)]
        public string Get(string name)
        {
            return _NameValueCollection.Get(name);
        }

        [DispId(11)]
        public StringArray GetValues(string name)
        {
            return (StringArray)_NameValueCollection.GetValues(name);
        }

        [DispId(12)]
        public void Set(string name, string value)
        {
            _NameValueCollection.Set(name, value);
        }

        [DispId(13)]
        public void Remove(string name)
        {
            // Removes the key together with all of its values.
            _NameValueCollection.Remove(name);
        }

        [DispId(14)]
        public string Get(int index)
        {
            return _NameValueCollection.Get(index);
        }

        [DispId(15)]
        public StringArray GetValues(int index)
        {
            return (StringArray)_NameValueCollection.GetValues(index);
        }

        [DispId(16)]
        public string GetKey(int index)
        {
            return _NameValueCollection.GetKey(index);
        }

        [DispId(17)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _NameValueCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(18)]
        public void OnDeserialization(object sender)
        {
            // sender is unwrapped first so the System callback receives the underlying object.
            _NameValueCollection.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [DispId(19)]
        public void OnDeserialization(ClrObject sender)
        {
            _NameValueCollection.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [DispId(20)]
        public IEnumerator GetEnumerator()
        {
            // The System enumerator walks the keys, not the values, and is wrapped before it is
            // returned.
            return ClrUtils.Wrap<IEnumerator>(_NameValueCollection.GetEnumerator());
        }




        // Object Methods
        [DispId(21)]
        public override string ToString()
        {
            return _NameValueCollection.ToString();
        }

        [DispId(22)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper around the same instance compares equal;
            // NameValueCollection keeps Object's reference equality.
            return _NameValueCollection.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _NameValueCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _NameValueCollection.GetHashCode();
        }


        // Wrapper Functions
        [DispId(25)]
        public NameObjectCollectionBase AsNameObjectCollectionBase()
        {
            // Each As* method passes the same inner collection to ClrUtils.Wrap with a different
            // wrapper type.
            return ClrUtils.Wrap<NameObjectCollectionBase>(_NameValueCollection);
        }

        [DispId(26)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_NameValueCollection);
        }

        [DispId(27)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_NameValueCollection);
        }
        [DispId(28)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NameValueCollection);
        }

        [DispId(29)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_NameValueCollection);
        }

        [DispId(30)]
        public new Type GetType()
        {
            // Reports the inner System type, whereas GetWrappedType below reports this wrapper's
            // type.
            return (Type)_NameValueCollection.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(32)]
        public object Unwrap()
        {
            // Returns the live inner collection, so changes made to it show through this wrapper.
            return _NameValueCollection;
        }

        [DispId(33)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NameValueCollection);
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NameValueCollection);
        }

    }
}
