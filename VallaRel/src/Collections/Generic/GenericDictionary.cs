namespace VallaRel.Collections.Generic
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Common = VallaRel.Common;
    using Runtime.Serialization;
    using ISerializable = Runtime.Serialization.ISerializable;

    /// <summary>
    /// COM-visible wrapper around a Dictionary&lt;,&gt; of any key and value type. Every call is
    /// forwarded by name to the wrapped dictionary, with key and value types passed along to pick
    /// the overload.
    /// </summary>
    [ClrType(typeof(Dictionary<,>))]
    [Guid("00000000-0000-0000-0000-00010101001B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class GenericDictionary : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never replaced; every member forwards to it, so a wrapper
        /// whose construction failed has nothing usable.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// Key type of the wrapped dictionary; every key-taking call uses it to pick the overload.
        /// </summary>
        Type _t1;
        /// <summary>
        /// Value type of the wrapped dictionary; used by ContainsValue and as the by-ref slot type
        /// in TryGetValue.
        /// </summary>
        Type _t2;
        #region Constructors
        /// <summary>
        /// Accepts a closed Dictionary&lt;,&gt; or a type whose direct base is one, such as a class
        /// deriving from Dictionary&lt;string, int&gt;. Only one level of base type is checked, so
        /// a type two levels down from Dictionary&lt;,&gt; is rejected.
        /// </summary>
        internal GenericDictionary(object genericObject, string paramName)
        {
            // paramName names the public argument in the exception, so the COM client sees which
            // argument was null.
            if (genericObject == null) throw new System.ArgumentNullException(paramName);
            System.Type t = genericObject.GetType();
            if (!t.IsGenericType)
            {
                // A non-generic subclass of a generic dictionary is accepted by switching to its
                // base type for the generic check and the key and value types.
                if (t.BaseType != null && t.BaseType.IsGenericType)
                    t = t.BaseType;
                else
                    throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // The generic type is validated against the open Dictionary<,> definition, so other
            // generic types with two arguments are rejected here.
            if (!ClrUtils.ValidateGenericType(t, typeof(Dictionary<,>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Dictionary<,>'");
            // The original object is wrapped, not its base type, so calls reach any overrides in a
            // subclass.
            _instance = ClrUtils.AsClrObject(genericObject);
            // For Dictionary<K, V> argument 0 is K and argument 1 is V; this order is what every
            // later CreateTypeArray call relies on.
            _t1 = t.GetGenericArguments()[0];
            _t2 = t.GetGenericArguments()[1];
        }

        /// <summary>
        /// Wraps an existing dictionary object. UnwrapObject runs before the null check in the
        /// chained constructor, so a null argument goes through UnwrapObject first.
        /// </summary>
        public GenericDictionary(object genericObject)
            : this(genericObject.UnwrapObject(), "genericObject")
        {
        }

        /// <summary>
        /// Reuses the dictionary behind a collection wrapper rather than copying it; it must itself
        /// be a Dictionary&lt;,&gt;.
        /// </summary>
        public GenericDictionary(GenericICollection collection)
            : this(collection.UnwrapObject(), "collection")
        {
        }

        /// <summary>
        /// Same rule as the collection overload: the enumerable must already be a
        /// Dictionary&lt;,&gt; or a direct subclass of one.
        /// </summary>
        public GenericDictionary(GenericIEnumerable enumerable)
            : this(enumerable.UnwrapObject(), "enumerable")
        {
        }

        /// <summary>
        /// The read-only view is wrapped directly, so changes made through this wrapper show
        /// through it.
        /// </summary>
        public GenericDictionary(GenericIReadOnlyDictionary readonlydictionary)
            : this(readonlydictionary.UnwrapObject(), "readonlydictionary")
        {
        }

        /// <summary>
        /// The object behind the read-only collection must be a Dictionary&lt;,&gt;; other
        /// collections throw ApplicationException.
        /// </summary>
        public GenericDictionary(GenericIReadOnlyCollection readonlycollection)
            : this(readonlycollection.UnwrapObject(), "readonlycollection")
        {
        }

        /// <summary>
        /// Creates a new empty Dictionary of the given key and value types.
        /// </summary>
        public GenericDictionary(Type t1, Type t2)
        {
            CreateGenericDictionary(t1, t2);
        }

        /// <summary>
        /// Capacity goes to the Dictionary constructor, which rejects a negative value.
        /// </summary>
        public GenericDictionary(Type t1, Type t2, int capacity)
        {
            CreateGenericDictionary(t1, t2, capacity);
        }

        /// <summary>
        /// The comparer is unwrapped so the Dictionary constructor receives the native
        /// IEqualityComparer it expects.
        /// </summary>
        public GenericDictionary(Type t1, Type t2, GenericIEqualityComparer comparer)
        {
            CreateGenericDictionary(t1, t2, comparer.UnwrapObject());
        }

        public GenericDictionary(Type t1, Type t2, int capacity, GenericIEqualityComparer comparer)
        {
            CreateGenericDictionary(t1, t2, capacity, comparer.UnwrapObject());
        }

        /// <summary>
        /// Copies the entries of the given dictionary into a new one, rather than wrapping the same
        /// instance.
        /// </summary>
        public GenericDictionary(GenericIDictionary dictionary)
        {
            CreateGenericDictionary(dictionary.T1, dictionary.T2, dictionary.UnwrapObject());
        }

        /// <summary>
        /// Copies with a new comparer; if the copy holds keys that become equal under that
        /// comparer, the Dictionary constructor throws on the duplicate.
        /// </summary>
        public GenericDictionary(GenericIDictionary dictionary, GenericIEqualityComparer comparer)
        {
            CreateGenericDictionary(dictionary.T1, dictionary.T2, dictionary.UnwrapObject(), comparer.UnwrapObject());
        }
        #endregion
        #region casting to and from Generic Dictionary
        /// <summary>
        /// Null stays null. "CorObject" is the name reported if the unwrapped object is not a
        /// dictionary.
        /// </summary>
        public static implicit operator GenericDictionary(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericDictionary(rObject.UnwrapObject(), "CorObject");
            else
                return null;
        }

        /// <summary>
        /// Returns the held ClrObject itself, so both sides share the same dictionary.
        /// </summary>
        public static implicit operator ClrObject(GenericDictionary genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }
        #endregion

        #region IClrGenericObject
        [DispId(0)]
        public Type T1 { get { return _t1; } }

        [DispId(1)]
        public Type T2 { get { return _t2; } }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets comparer for current dictionary
        /// </summary>
        [DispId(2)]
        public GenericIEqualityComparer Comparer { get { return _instance.GetPropertyValue<GenericIEqualityComparer>("Comparer"); } }

        /// <summary>
        /// Gets current dictionary's count
        /// </summary>
        [DispId(3)]
        public int Count { get { return _instance.GetPropertyValue<int>("Count"); } }

        /// <summary>
        /// Key collection is a live view of the dictionary, converted to its wrapper type.
        /// </summary>
        [DispId(4)]
        public GenericDictionary_KeyCollection Keys { get { return _instance.GetPropertyValue<GenericDictionary_KeyCollection>("Keys"); } }

        [DispId(5)]
        public GenericDictionary_ValueCollection Values { get { return _instance.GetPropertyValue<GenericDictionary_ValueCollection>("Values"); } }

        /// <summary>
        /// Indexer to interact with the dictionary
        /// </summary>
        /// <param name="key">key of the dictionary item passes as an object</param>
        /// <returns>kvp value</returns>
        /// <remarks>If client application has managed object, it needs to cast to object for get / set</remarks>
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "0")]
        [DispId(6)]
        public object this[object key]
        {
            // The key type is passed so the Item indexer taking K is chosen; the key is converted
            // to that type for the call.
            get
            {
                TypeArray types = ClrUtils.CreateTypeArray(_t1);
                return _instance.GetPropertyValue<object>("Item", types, new ObjectArray(new[] { key }, types));
            }

            // A missing key is added, an existing one is overwritten, as with Dictionary's own
            // indexer.
            set
            {
                TypeArray types = ClrUtils.CreateTypeArray(_t1);
                _instance.SetPropertyValue("Item", types, value, new ObjectArray(new[] { key }, types));
            }
        }

        /// <summary>
        /// Indexer to interact with the dictionary
        /// </summary>
        /// <param name="key">key of the dictionary item passed as ClrObject</param>
        /// <returns>kvp value</returns>
        /// <remarks>If client application has ClrObject (non-managed code), it can use this method for get / set</remarks>
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "0")]
        [DispId(41)]
        public ClrObject this[ClrObject key]
        {
            // A null value comes back as null, not as a ClrObject wrapping null.
            get
            {
                var genObj = this[key.UnwrapObject()];
                return genObj == null ? null : new ClrObject(genObj);
            }

            // Both key and value are unwrapped so the dictionary stores native objects, not
            // wrappers.
            set
            {
                this[key.UnwrapObject()] = value.UnwrapObject();
            }
        }
        #endregion

        /// <summary>
        /// args are passed unchanged to the matching Dictionary constructor, for example
        /// (capacity), (comparer), (dictionary) or (dictionary, comparer).
        /// </summary>
        private void CreateGenericDictionary(Type t1, Type t2, params object[] args)
        {
            var resultType = typeof(Dictionary<,>).MakeGenericType(t1, t2);
            // With no extra arguments the default constructor is used, because CreateInstance
            // needs an argument list that matches a real constructor.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(resultType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(resultType));
            // The types are stored only after creation succeeds, so a failed CreateInstance leaves
            // them unset.
            _t1 = t1;
            _t2 = t2;
        }

        #region Public methods
        /// <summary>
        /// Dictionary.Add throws on a duplicate key; use the indexer setter to overwrite.
        /// </summary>
        [DispId(7)]
        public void Add(object key, object value)
        {
            // Both types are given so Add(K, V) is chosen and the arguments are converted to them.
            var types = ClrUtils.CreateTypeArray(_t1, _t2);
            _instance.InvokeMethod("Add", types, key, value);
        }

        [DispId(8)]
        public void Add(ClrObject key, ClrObject value)
        {
            var types = ClrUtils.CreateTypeArray(_t1, _t2);
            _instance.InvokeMethod("Add", types, key.UnwrapObject(), value.UnwrapObject());
        }

        [DispId(9)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        /// <summary>
        /// Determines whether the Dictionary<K, V> contains the specific key.
        /// </summary>
        /// <param name="key">The key to locate in the Dictionary<K, V>.</param>
        /// <returns>true if the Dictionary<K, V> contains an element with the specified key; otherwise, false.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
        MessageId = "1"), 
        SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
        MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        [DispId(10)]
        public bool ContainsKey(object key)
        {
            // Dictionary.ContainsKey throws on a null key.
            var types = ClrUtils.CreateTypeArray(_t1);
            return _instance.InvokeMethod<bool>("ContainsKey", types, key);
        }

        /// <summary>
        /// Determines whether the Dictionary<K,V> contains the specific key.
        /// </summary>
        /// <param name="key">The key to locate in the Dictionary<K, V>.</param>
        /// <returns>true if the Dictionary<K, V> contains an element with the specified key; otherwise, false.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
        MessageId = "1")]
        [DispId(11)]
        public bool ContainsKey(ClrObject key)
        {
            var types = ClrUtils.CreateTypeArray(_t1);
            return _instance.InvokeMethod<bool>("ContainsKey", types, key.UnwrapObject());
        }

        /// <summary>
        /// Returns an enumerator that iterates through the Dictionary<K,V>.
        /// </summary>
        /// <returns>A Dictionary<K,V>.Enumerator structure for the Dictionary<K,V>.</returns>
        [DispId(12)]
        public GenericDictionary_Enumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericDictionary_Enumerator>("GetEnumerator");
        }

        /// <summary>
        /// Removes the specified key from the Dictionary<K,V>
        /// </summary>
        /// <param name="key">The key of the element to remove.</param>
        /// <returns>true if the element is successfully found and removed; otherwise, false. This method returns false if key is not found in the Dictionary<K,V>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
        MessageId = "1")]
        [DispId(13)]
        public bool Remove(object key)
        {
            var types = ClrUtils.CreateTypeArray(_t1);
            return _instance.InvokeMethod<bool>("Remove", types, key);
        }

        /// <summary>
        /// Removes the specified key from the Dictionary<K,V>
        /// </summary>
        /// <param name="key">The key of the element to remove.</param>
        /// <returns>true if the element is successfully found and removed; otherwise, false. This method returns false if key is not found in the Dictionary<K,V>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
        MessageId = "1")]
        [DispId(14)]
        public bool Remove(ClrObject key)
        {
            var types = ClrUtils.CreateTypeArray(_t1);
            return _instance.InvokeMethod<bool>("Remove", types, key.UnwrapObject());
        }

        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <param name="key">The key of the value to get.</param>
        /// <param name="value">When this method returns, contains the KVP value with the specified key, if the key is found; otherwise, the default value for the type of the value parameter. This parameter is passed uninitialized.</param>
        /// <returns>true if the Dictionary<K,V> contains an element with the specified key; otherwise, false.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
        MessageId = "1")]
        [DispId(15)]
        public bool TryGetValue([In] object key, [Out] out object value)
        {
            // Seeds the out slot; args[1] is read back after the call because reflection writes
            // by-ref results into the argument array.
            value = ClrUtils.GetDefault<object>();
            var args = new object[] { key, value };
            // MakeByRefType matches the out V parameter; without it the TryGetValue overload would
            // not be found.
            var types = ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType());
            bool result = _instance.InvokeMethod<bool>("TryGetValue", types, args);
            value = args[1];
            return result;
        }

        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <param name="key">The key of the value to get.</param>
        /// <param name="value">When this method returns, contains the KVP value with the specified key of type ClrObject, if the key is found; otherwise null. This parameter is passed uninitialized.</param>
        /// <returns>true if the Dictionary<K,V> contains an element with the specified key; otherwise, false.</returns>
        [DispId(16)]
        public bool TryGetValue([In] ClrObject key, [Out] out ClrObject value)
        {
            // The slot is unwrapped on the way back by AsClrObject, so a missing key gives the
            // default of V wrapped.
            value = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { key.UnwrapObject(), value };
            var types = ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType());
            bool result = _instance.InvokeMethod<bool>("TryGetValue", types, args);
            value = args[1].AsClrObject();
            return result;
        }

        /// <summary>
        /// Determines whether the Dictionary<K, V> contains a specific value.
        /// </summary>
        /// <param name="value">The value to locate in the Dictionary<K, V>. The value can be null for reference types.</param>
        /// <returns>true if the Dictionary<K,V> contains an element with the specified value; otherwise, false.</returns>
        [DispId(17)]
        public bool ContainsValue(object value)
        {
            var types = ClrUtils.CreateTypeArray(_t2);
            return _instance.InvokeMethod<bool>("ContainsValue", types, value);
        }

        /// <summary>
        /// Determines whether the Dictionary<K, V> contains a specific value.
        /// </summary>
        /// <param name="value">The value to locate in the Dictionary<K, V>. The value can be null for reference types.</param>
        /// <returns>true if the Dictionary<K,V> contains an element with the specified value; otherwise, false.</returns>
        [DispId(18)]
        public bool ContainsValue(ClrObject value)
        {
            var types = ClrUtils.CreateTypeArray(_t2);
            // The cast to object makes UnwrapObject run as the object extension rather than a
            // ClrObject overload.
            return _instance.InvokeMethod<bool>("ContainsValue", types, ((object)value).UnwrapObject());
        }

        [DispId(19)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Explicit types select ISerializable.GetObjectData on the wrapped dictionary.
            var types = ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext));
            _instance.InvokeMethod("GetObjectData", types, info, context);
        }

        [DispId(20)]
        public void OnDeserialization(object sender)
        {
            var types = ClrUtils.CreateTypeArray(typeof(object));
            _instance.InvokeMethod("OnDeserialization", types, sender);
        }

        [DispId(21)]
        public void OnDeserialization(ClrObject sender)
        {
            var types = ClrUtils.CreateTypeArray(typeof(object));
            _instance.InvokeMethod("OnDeserialization", types, sender.UnwrapObject());
        }

        [DispId(22)]
        public override string ToString()
        {
            // ToString, Equals and GetHashCode describe the wrapped dictionary, not this wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(23)]
        public override bool Equals(object obj)
        {
            var types = ClrUtils.CreateTypeArray(typeof(object));
            // obj is passed as given; a wrapper passed here is compared as a wrapper, so use the
            // ClrObject overload to compare with the native object.
            return _instance.InvokeMethod<bool>("Equals", types, obj);
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            var types = ClrUtils.CreateTypeArray(typeof(object));
            return _instance.InvokeMethod<bool>("Equals", types, obj.UnwrapObject());
        }

        [DispId(25)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        #endregion

        #region Interface members
        #region IClrObject
        /// <summary>
        /// Hides object.GetType and returns the type of the held ClrObject.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(27)]
        public GenericIDictionary AsGenericIDictionary()
        {
            // Each As… method wraps the same native dictionary in another interface wrapper;
            // nothing is copied.
            return Unwrap().Wrap<GenericIDictionary>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(28)]
        public GenericICollection AsGenericICollection()
        {
            return Unwrap().Wrap<GenericICollection>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(29)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return Unwrap().Wrap<GenericIEnumerable>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(30)]
        public IEnumerable AsIEnumerable()
        {
            return Unwrap().Wrap<IEnumerable>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(31)]
        public IDictionary AsIDictionary()
        {
            return Unwrap().Wrap<IDictionary>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(32)]
        public ICollection AsICollection()
        {
            return Unwrap().Wrap<ICollection>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(33)]
        public GenericIReadOnlyDictionary AsGenericIReadOnlyDictionary()
        {
            return Unwrap().Wrap<GenericIReadOnlyDictionary>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(34)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return Unwrap().Wrap<GenericIReadOnlyCollection>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(35)]
        public ISerializable AsISerializable()
        {
            return Unwrap().Wrap<ISerializable>();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Unwrap")]
        [DispId(36)]
        public IDeserializationCallback AsIDeserializationCallback()
        {
            return Unwrap().Wrap<IDeserializationCallback>();
        }

        /// <summary>
        /// Returns this wrapper's own type, which GetType above hides.
        /// </summary>
        [DispId(37)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(38)]
        public new object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(39)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(40)]
        public new ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
        #endregion
    }
}
