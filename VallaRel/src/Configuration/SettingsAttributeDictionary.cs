using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    /// <summary>
    /// Stores and provides access to an attribute dictionary for settings.
    /// </summary>
    public class SettingsAttributeDictionary : IClrObject
    {
        /// <summary>
        /// The framework dictionary that every member forwards to. Other wrappers or callers
        /// holding the same instance see the same entries.
        /// </summary>
        private System.Configuration.SettingsAttributeDictionary _SettingsAttributeDictionary;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsAttributeDictionary" /> class using the specified <see cref="System.Configuration.SettingsAttributeDictionary" /> object.
        /// </summary>
        /// <param name="settingsAttributeDictionary">The <see cref="System.Configuration.SettingsAttributeDictionary" /> object.</param>
        public SettingsAttributeDictionary(System.Configuration.SettingsAttributeDictionary settingsAttributeDictionary)
        {
            // The argument is stored without a null check or a copy, so the caller and this
            // wrapper share one dictionary.
            _SettingsAttributeDictionary = settingsAttributeDictionary;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsAttributeDictionary" /> class.
        /// </summary>
        public SettingsAttributeDictionary()
        {
            // This starts from a new, empty framework dictionary that this wrapper alone holds.
            _SettingsAttributeDictionary = new System.Configuration.SettingsAttributeDictionary();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsAttributeDictionary" /> class using the specified <see cref="SettingsAttributeDictionary" /> object.
        /// </summary>
        /// <param name="attributes">The <see cref="SettingsAttributeDictionary" /> to copy.</param>
        public SettingsAttributeDictionary(SettingsAttributeDictionary attributes)
        {
            // The wrapper argument is converted to its framework dictionary by the implicit
            // operator, and the framework constructor then builds a separate dictionary from it.
            // Later edits to either one do not affect the other.
            _SettingsAttributeDictionary = new System.Configuration.SettingsAttributeDictionary(attributes);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsAttributeDictionary" /> class using the specified <see cref="Hashtable" /> object.
        /// </summary>
        /// <param name="hashtable">The <see cref="Hashtable" /> object.</param>
        public SettingsAttributeDictionary(Hashtable hashtable) : this(ClrUtils.UnWrap<System.Configuration.SettingsAttributeDictionary>(hashtable)) { }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="SettingsAttributeDictionary" /> class and the <see cref="System.Configuration.SettingsAttributeDictionary" /> class.
        /// </summary>
        /// <param name="settingsAttributeDictionary"><see cref="System.Configuration.SettingsAttributeDictionary" />.</param>
        public static implicit operator SettingsAttributeDictionary(System.Configuration.SettingsAttributeDictionary settingsAttributeDictionary)
        {
            // A null input gives a null output, so a missing dictionary passes through the
            // conversion instead of becoming an empty wrapper.
            if (settingsAttributeDictionary != null)
                return new SettingsAttributeDictionary(settingsAttributeDictionary);
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="System.Configuration.SettingsAttributeDictionary" /> class and the <see cref="SettingsAttributeDictionary" /> class.
        /// </summary>
        /// <param name="settingsAttributeDictionary"><see cref="SettingsAttributeDictionary" />.</param>
        public static implicit operator System.Configuration.SettingsAttributeDictionary(SettingsAttributeDictionary settingsAttributeDictionary)
        {
            // This returns the wrapped instance itself, so edits made through the result are seen
            // by this wrapper.
            if (settingsAttributeDictionary != null)
                return settingsAttributeDictionary._SettingsAttributeDictionary;
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="SettingsAttributeDictionary" /> class and the <see cref="ClrObject" /> class.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" />.</param>
        public static implicit operator SettingsAttributeDictionary(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // SettingsAttributeDictionary.
            if (rObject != null)
                return new SettingsAttributeDictionary((System.Configuration.SettingsAttributeDictionary)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="ClrObject" /> class and the <see cref="SettingsAttributeDictionary" /> class.
        /// </summary>
        /// <param name="settingsAttributeDictionary">The <see cref="SettingsAttributeDictionary" />.</param>
        public static implicit operator ClrObject(SettingsAttributeDictionary settingsAttributeDictionary)
        {
            // The ClrObject is built from the wrapped dictionary, not from this wrapper.
            if (settingsAttributeDictionary != null)
                return ClrUtils.AsClrObject(settingsAttributeDictionary._SettingsAttributeDictionary);
            return null;
        }
        
        /// <summary>
        /// Returns an object from the dictionary.
        /// </summary>
        /// <value>The <see cref="object" /> with specified key.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public object this[object key]
        {
            // Like Add and Contains, the indexer unwraps the key and value with UnwrapObject, so
            // a wrapper used as a key matches an entry added through Add with the same wrapper.
            get { return _SettingsAttributeDictionary[ClrUtils.UnwrapObject(key)]; }
            set { _SettingsAttributeDictionary[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// Gets a value indicating whether the dictionary is read-only.
        /// </summary>
        /// <value>true if the dictionary is read-only; otherwise, false. The default is false.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            // The framework dictionary reports false here, so writes are accepted.
            get { return _SettingsAttributeDictionary.IsReadOnly; }
        }

        /// <summary>
        /// Gets a value indicating whether the dictionary has a fixed size.
        /// </summary>
        /// <value>true if the dictionary has a fixed size; otherwise, false. The default is false. </value>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsFixedSize
        {
            get { return _SettingsAttributeDictionary.IsFixedSize; }
        }

        /// <summary>
        /// Gets a value indicating whether the dictionary is synchronized (thread-safe).
        /// </summary>
        /// <value>true if the dictionary is synchronized (thread safe); otherwise, false. The default is false.</value>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get { return _SettingsAttributeDictionary.IsSynchronized; }
        }

        /// <summary>
        /// Gets an <see cref="ICollection" /> that contains the keys in the dictionary.
        /// </summary>
        /// <value>The <see cref="ICollection" /> that contains the keys in the dictionary.</value>
        [System.Runtime.InteropServices.DispId(4)]
        public ICollection Keys
        {
            // The key collection is wrapped again on each read. Nothing in the wrapped dictionary
            // holds onto the wrapper.
            get { return ClrUtils.Wrap<ICollection>(_SettingsAttributeDictionary.Keys); }
        }

        /// <summary>
        /// Gets an <see cref="ICollection" /> that contains the values in the dictionary.
        /// </summary>
        /// <value>The <see cref="ICollection" /> that contains the values in the dictionary.</value>
        [System.Runtime.InteropServices.DispId(5)]
        public ICollection Values
        {
            // The value collection is wrapped again on each read, the same way as Keys.
            get { return ClrUtils.Wrap<ICollection>(_SettingsAttributeDictionary.Values); }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the dictionary.
        /// </summary>
        /// <value>An <see cref="object" /> that can be used to synchronize access to the dictionary.</value>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            // This returns the framework sync object as a plain object. To lock the same
            // dictionary from native code, use SyncRoot_, which gives a ClrObject wrapper over
            // that same object.
            get { return _SettingsAttributeDictionary.SyncRoot; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the dictionary.
        /// </summary>
        /// <value>A <see cref="ClrObject" /> that can be used to synchronize access to the dictionary.</value>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // The trailing underscore gives the ClrObject form its own COM name and DispId beside
            // SyncRoot.
            get { return ClrUtils.AsClrObject(_SettingsAttributeDictionary.SyncRoot); }
        }

        /// <summary>
        /// Gets the number of settings in the dictionary.
        /// </summary>
        /// <value>The number of settings in the dictionary.</value>
        [System.Runtime.InteropServices.DispId(8)]
        public int Count
        {
            // The count is read live from the wrapped dictionary, so it reflects additions made
            // through any holder of the same instance.
            get { return _SettingsAttributeDictionary.Count; }
        }
        
        /// <summary>
        /// Adds a new setting value to the dictionary.
        /// </summary>
        /// <param name="key">The name of the setting.</param>
        /// <param name="value">The setting.</param>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add(object key, object value)
        {
            // The key and value are unwrapped before storing, so the dictionary holds framework
            // objects. Adding a key that is already present throws ArgumentException.
            _SettingsAttributeDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Adds a new setting value to the dictionary.
        /// </summary>
        /// <param name="key">The name of the setting.</param>
        /// <param name="value">The setting.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add(ClrObject key, ClrObject value)
        {
            // This is the same operation as the object overload. It exists so COM callers holding
            // ClrObject values get a direct entry point.
            _SettingsAttributeDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Removes all items from the dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Clear()
        {
            // This clears the shared wrapped dictionary, so other holders of the same instance
            // also see it empty.
            _SettingsAttributeDictionary.Clear();
        }

        /// <summary>
        /// Creates a shallow copy of this object.
        /// </summary>
        /// <returns>The cloned <see cref="object" /> that contains a shallow copy of settings.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public object Clone()
        {
            // The clone is a framework object returned unwrapped. Entries are shared with the
            // source because the copy is shallow.
            return _SettingsAttributeDictionary.Clone();
        }
        
        /// <summary>
        /// Creates a shallow copy of this object.
        /// </summary>
        /// <returns>The cloned <see cref="object" /> that contains a shallow copy of settings.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject Clone_()
        {
            // This is the same shallow clone, handed back as a ClrObject for callers that cannot
            // take a raw framework object.
            return ClrUtils.AsClrObject(_SettingsAttributeDictionary.Clone());
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific key
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>
        /// true if the dictionary contains an element with the specified key; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public bool Contains(object key)
        {
            // The key is unwrapped first, so the lookup matches entries stored through Add, which
            // also unwraps its arguments.
            return _SettingsAttributeDictionary.Contains(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific key
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>
        /// true if the dictionary contains an element with the specified key; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(15)]
        public bool Contains(ClrObject key)
        {
            return _SettingsAttributeDictionary.Contains(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific key
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>
        /// true if the dictionary contains an element with the specified key; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(16)]
        public bool ContainsKey(object key)
        {
            // This gives the same result as Contains for this dictionary. Both unwrap the key in
            // the same way.
            return _SettingsAttributeDictionary.ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific key
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>
        /// true if the dictionary contains an element with the specified key; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(17)]
        public bool ContainsKey(ClrObject key)
        {
            return _SettingsAttributeDictionary.ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific value.
        /// </summary>
        /// <param name="value">The value to search for.</param>
        /// <returns>
        /// true if the dictionary contains an element with the specified value; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ContainsValue(object value)
        {
            // The value is unwrapped first. The search scans every entry and compares with Equals.
            return _SettingsAttributeDictionary.ContainsValue(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific value.
        /// </summary>
        /// <param name="value">The value to search for.</param>
        /// <returns>
        /// true if the dictionary contains an element with the specified value; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(19)]
        public bool ContainsValue(ClrObject value)
        {
            return _SettingsAttributeDictionary.ContainsValue(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Copies the elements of the dictionary to an <see cref="Array" />, starting at a particular Array index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="Array" /> that is the destination of the elements copied from dictionary. The Array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int arrayIndex)
        {
            // The array and index are passed through as given. Each element copied is a
            // DictionaryEntry holding framework objects, not wrappers. A null array, a negative
            // index or too little room throws.
            _SettingsAttributeDictionary.CopyTo(array, arrayIndex);
        }
        
        /// <summary>
        /// Returns an <see cref="IDictionaryEnumerator" /> that can iterate through the dictionary.
        /// </summary>
        /// <returns>An <see cref="IDictionaryEnumerator" /> for the dictionary.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public IDictionaryEnumerator GetEnumerator()
        {
            // The enumerator walks the wrapped dictionary. Changing the dictionary during
            // enumeration makes the next move throw.
            return ClrUtils.Wrap<IDictionaryEnumerator>(_SettingsAttributeDictionary.GetEnumerator());
        }

        /// <summary>
        /// Removes the element with the specified key from the <see cref="IDictionary" />.
        /// </summary>
        /// <param name="key">The key of the element to remove.</param>
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove(object key)
        {
            // The key is unwrapped first. Removing a key that is absent does nothing and does not
            // throw.
            _SettingsAttributeDictionary.Remove(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Removes the element with the specified key from the <see cref="IDictionary" />.
        /// </summary>
        /// <param name="key">The key of the element to remove.</param>
        [System.Runtime.InteropServices.DispId(23)]
        public void Remove(ClrObject key)
        {
            _SettingsAttributeDictionary.Remove(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Implements the <see cref="ISerializable">ISerializable</see> interface and returns the data needed to serialize the dictionary object.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo" /> object that contains the information required to serialize the current dictionary object.</param>
        /// <param name="context">A <see cref="StreamingContext" /> object that contains the source and destination of the serialized stream associated with the dictionary object.</param>
        [System.Runtime.InteropServices.DispId(24)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The info and context are passed to the framework unchanged. These are the library's
            // own types, converted by their implicit operators.
            _SettingsAttributeDictionary.GetObjectData(info, context);
        }

        /// <summary>
        /// Implements the <see cref="ISerializable">ISerializable</see> interface and raises the deserialization event when the deserialization is complete.
        /// </summary>
        /// <param name="sender">The source of the deserialization event.</param>
        [System.Runtime.InteropServices.DispId(25)]
        public void OnDeserialization(object sender)
        {
            // The sender is unwrapped so the framework receives the same kind of object it would
            // get from a managed caller.
            _SettingsAttributeDictionary.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        /// <summary>
        /// Implements the <see cref="ISerializable">ISerializable</see> interface and raises the deserialization event when the deserialization is complete.
        /// </summary>
        /// <param name="sender">The source of the deserialization event.</param>
        [System.Runtime.InteropServices.DispId(26)]
        public void OnDeserialization(ClrObject sender)
        {
            _SettingsAttributeDictionary.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="SettingsAttributeDictionary" />.
        /// </summary>
        /// <returns>A <see langword="string" /> that contains the string of the current <see cref="SettingsAttributeDictionary" />.</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public override string ToString()
        {
            // This returns the framework dictionary's ToString result, not a listing of the
            // entries.
            return _SettingsAttributeDictionary.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so two wrappers over one dictionary compare equal. The
            // framework compares by reference, so different dictionaries never do, even with the
            // same contents.
            return _SettingsAttributeDictionary.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(29)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsAttributeDictionary.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="Object" />.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        public override int GetHashCode()
        {
            // The hash code is taken from the wrapped dictionary so that it stays consistent with
            // Equals.
            return _SettingsAttributeDictionary.GetHashCode();
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="Hashtable" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="Hashtable" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(31)]
        public Hashtable AsHashtable()
        {
            // The same instance is exposed through another interface wrapper, so edits made
            // through it show here.
            return ClrUtils.Wrap<Hashtable>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="IDictionary" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="IDictionary" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(32)]
        public IDictionary AsIDictionary()
        {
            // This shares the instance through the IDictionary wrapper, with no copy made.
            return ClrUtils.Wrap<IDictionary>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="ICollection" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="ICollection" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(33)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="IEnumerable" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="IEnumerable" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(34)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="ISerializable" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="ISerializable" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(35)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="IDeserializationCallback" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="IDeserializationCallback" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(36)]
        public IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<IDeserializationCallback>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="ICloneable" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="ICloneable" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(37)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Gets the <see cref="Type" /> of the current instance.
        /// </summary>
        /// <returns>The exact <see cref="Type" /> of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(38)]
        public new Type GetType()
        {
            // The 'new' modifier hides object.GetType only when the call is made through this
            // class. It reports the framework dictionary's type.
            return _SettingsAttributeDictionary.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type" />.
        /// </summary>
        /// <returns>The wrapped <see cref="Type" />.</returns>
        [System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType()
        {
            // base.GetType returns the type of this wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Returns underlying wrapped object.
        /// </summary>
        /// <returns>The underlying object.</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public object Unwrap()
        {
            // The same instance is returned, so the caller shares ownership of the dictionary.
            return _SettingsAttributeDictionary;
        }

        /// <summary>
        /// Returns a pointer to underlying wrapped object.
        /// </summary>
        /// <returns>The pointer.</returns>
        [System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped dictionary, not to this wrapper.
            return ClrUtils.AsPointer(_SettingsAttributeDictionary);
        }

        /// <summary>
        /// Returns underlying wrapped object as <see cref="ClrObject" />.
        /// </summary>
        /// <returns>The object.</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SettingsAttributeDictionary);
        }
    }
}
