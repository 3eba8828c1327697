/*
 * Lets scripting and COM callers read and edit a framework collection of per-address connection
 * limits through one held instance. Instances come in through the constructors or the implicit
 * conversions, and go out through the reverse conversions, Unwrap, AsClrObject or the As* methods.
 * Element reads turn each framework element into a new ConnectionManagementElement wrapper. The
 * indexer setters, Add, IndexOf and Remove turn the wrapper back into its framework element before
 * forwarding. The wrapper keeps no state besides the held collection, so there is no call order to
 * follow beyond building it around a non-null instance.
 */
namespace VallaRel.Net.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.Collections;

    /// <summary>
    /// Wraps the framework collection of per-address connection limits. Reads and writes go
    /// straight to the wrapped instance.
    /// </summary>
    public class ConnectionManagementElementCollection : IClrObject
    {
        /// <summary>
        /// The one framework collection every member forwards to. It is assigned only in the
        /// constructor, so a wrapper never switches to another collection.
        /// </summary>
        private System.Net.Configuration.ConnectionManagementElementCollection _ConnectionManagementElementCollection;

        /// <summary>
        /// No copy and no null check. A null argument leads to exceptions on first member access.
        /// </summary>
        public ConnectionManagementElementCollection(System.Net.Configuration.ConnectionManagementElementCollection connectionManagementElementCollection)
        {
            _ConnectionManagementElementCollection = connectionManagementElementCollection;
        }
        /// <summary>
        /// Starts from a fresh, empty framework collection, which outside code can reach only after
        /// it is handed out through a conversion, Unwrap or AsClrObject.
        /// </summary>
        public ConnectionManagementElementCollection() : this(new System.Net.Configuration.ConnectionManagementElementCollection())
        {
        }
        /// <summary>
        /// Unwraps a generic collection wrapper. A mismatched underlying type makes the cast fail.
        /// </summary>
        public ConnectionManagementElementCollection(ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<System.Net.Configuration.ConnectionManagementElementCollection>(configurationelementcollection))
        {
        }
        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator ConnectionManagementElementCollection(System.Net.Configuration.ConnectionManagementElementCollection connectionManagementElementCollection)
        {
            // Each conversion allocates a new wrapper. Converting the same framework collection
            // twice gives two distinct wrapper objects that still compare equal through Equals.
            return connectionManagementElementCollection != null ? new ConnectionManagementElementCollection(connectionManagementElementCollection) : (ConnectionManagementElementCollection)null;
        }
        public static implicit operator System.Net.Configuration.ConnectionManagementElementCollection(ConnectionManagementElementCollection connectionManagementElementCollection)
        {
            // Hands back the held field itself, so framework code that receives it sees every
            // change made through this wrapper.
            return connectionManagementElementCollection != null ? connectionManagementElementCollection._ConnectionManagementElementCollection : (System.Net.Configuration.ConnectionManagementElementCollection)null;
        }
        /// <summary>
        /// A ClrObject of any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator ConnectionManagementElementCollection(ClrObject rObject)
        {
            // The null check covers only the ClrObject itself. If UnwrapObject yields null,
            // casting a null reference succeeds and the result is a wrapper around null.
            return rObject != null ? new ConnectionManagementElementCollection((System.Net.Configuration.ConnectionManagementElementCollection)ClrUtils.UnwrapObject(rObject)) : (ConnectionManagementElementCollection)null;
        }
        public static implicit operator ClrObject(ConnectionManagementElementCollection connectionManagementElementCollection)
        {
            // Null in gives null out. Otherwise ClrUtils.AsClrObject receives the held collection,
            // not this wrapper.
            return connectionManagementElementCollection != null ? ClrUtils.AsClrObject(connectionManagementElementCollection._ConnectionManagementElementCollection) : (ClrObject)null;
        }

        /// <summary>
        /// DispIds fix COM member numbering, so keep them stable across changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ConnectionManagementElement this[int index]
        {
            // The cast runs ConnectionManagementElement's implicit conversion, so each read builds
            // a new element wrapper and a null framework element comes back as null. For example,
            // reading index 0 twice gives two different wrapper objects around the same framework
            // element.
            get { return (ConnectionManagementElement)_ConnectionManagementElementCollection[index]; }
            // The element is handed over through the implicit conversion. Null stays null.
            set { _ConnectionManagementElementCollection[index] = value; }
        }
        /// <summary>
        /// Name-based access has its own DispId because late-bound callers pick members by DispId,
        /// not by parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ConnectionManagementElement this[string name]
        {
            // Lookup by name is resolved by the framework collection's own key rules.
            get { return (ConnectionManagementElement)_ConnectionManagementElementCollection[name]; }
            // The implicit conversion turns the wrapper back into its framework element before the
            // framework indexer stores it. Null is passed through as null.
            set { _ConnectionManagementElementCollection[name] = value; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            // Read from the framework collection on every call, so it reflects Add, Remove and
            // Clear made through any wrapper of the same instance.
            get { return _ConnectionManagementElementCollection.Count; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool EmitClear
        {
            get { return _ConnectionManagementElementCollection.EmitClear; }
            set { _ConnectionManagementElementCollection.EmitClear = value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get { return _ConnectionManagementElementCollection.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot
        {
            // Returns the framework collection's own lock object, so locking on it locks the same
            // object that framework callers get from SyncRoot.
            get { return _ConnectionManagementElementCollection.SyncRoot; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, handed out as a ClrObject for callers that work with
            // ClrObject values.
            get { return ClrUtils.AsClrObject(_ConnectionManagementElementCollection.SyncRoot); }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get { return _ConnectionManagementElementCollection.CollectionType; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            // Each lock collection getter casts a framework lock collection to the library
            // ConfigurationLockCollection type. The four getters differ only in which framework
            // collection they read.
            get { return (ConfigurationLockCollection)_ConnectionManagementElementCollection.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElementCollection.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElementCollection.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementElementCollection.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get { return _ConnectionManagementElementCollection.LockItem; }
            // Written straight to the framework collection. Any rule on when it may change belongs
            // to the framework.
            set { _ConnectionManagementElementCollection.LockItem = value; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_ConnectionManagementElementCollection.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Configuration CurrentConfiguration
        {
            get { return (Configuration)_ConnectionManagementElementCollection.CurrentConfiguration; }
        }
        /// <summary>
        /// The element is converted to its framework instance. Duplicate keys and read-only state
        /// are handled by the framework Add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(ConnectionManagementElement element)
        {
            _ConnectionManagementElementCollection.Add(element);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            // Empties the shared framework collection, so every wrapper of it and every framework
            // reference to it sees the cleared state.
            _ConnectionManagementElementCollection.Clear();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public int IndexOf(ConnectionManagementElement element)
        {
            // A null wrapper becomes a null framework element before the lookup, and the index
            // returned is whatever the framework IndexOf reports.
            return _ConnectionManagementElementCollection.IndexOf(element);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Remove(ConnectionManagementElement element)
        {
            // Removal by element and removal by name take separate DispIds so both stay reachable
            // for late-bound callers.
            _ConnectionManagementElementCollection.Remove(element);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove(string name)
        {
            _ConnectionManagementElementCollection.Remove(name);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void RemoveAt(int index)
        {
            // The index range is enforced by the framework RemoveAt, not by this wrapper.
            _ConnectionManagementElementCollection.RemoveAt(index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsReadOnly()
        {
            // Reports the framework's read-only state. The mutating members here do not check it
            // and rely on the framework to reject changes.
            return _ConnectionManagementElementCollection.IsReadOnly();
        }
        /// <summary>
        /// Equality and hashing follow the wrapped instance, so wrappers of the same collection
        /// compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object compareTo)
        {
            return _ConnectionManagementElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject arguments. It unwraps the same way as the object overload, so
            // both give the same answer for the same underlying value.
            return _ConnectionManagementElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode()
        {
            // Delegating the hash keeps it consistent with Equals, so wrappers used as dictionary
            // or set keys behave like their framework collections.
            return _ConnectionManagementElementCollection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The cast converts the array wrapper to a framework array. Bounds are checked by the
            // framework.
            _ConnectionManagementElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped for scripting clients.
            return ClrUtils.Wrap<IEnumerator>(_ConnectionManagementElementCollection.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(27)]
        public override string ToString()
        {
            return _ConnectionManagementElementCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // The As* methods pass this same framework instance to ClrUtils.Wrap, typed as a base
            // class or interface wrapper for callers that expect those types.
            return ClrUtils.Wrap<ConfigurationElementCollection>(_ConnectionManagementElementCollection);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ConnectionManagementElementCollection);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ConnectionManagementElementCollection);
        }
        /// <summary>
        /// Hides object.GetType to expose the framework type. GetWrappedType gives the wrapper's
        /// own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public new Type GetType()
        {
            return (Type)_ConnectionManagementElementCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(32)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above, so it reports the wrapper's own
            // runtime type. The cast turns that System.Type into the Type returned here.
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(33)]
        public new object Unwrap()
        {
            // Edits made on the returned collection show through this wrapper and through every
            // other wrapper of the same instance.
            return _ConnectionManagementElementCollection;
        }
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConnectionManagementElementCollection);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject AsClrObject()
        {
            // Same conversion the implicit ClrObject operator uses, but callable on an instance
            // without a cast.
            return ClrUtils.AsClrObject(_ConnectionManagementElementCollection);
        }
    }
}
