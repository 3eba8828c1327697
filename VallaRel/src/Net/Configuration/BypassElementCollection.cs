/*
 * Wraps a System.Net.Configuration.BypassElementCollection in a VallaRel object that forwards
 * every property and method to the one inner collection held in _BypassElementCollection. Values
 * cross the boundary through conversions. Indexers, Add, IndexOf and Remove take or return
 * BypassElement wrappers and convert them to and from the inner element type. Lock, information
 * and configuration properties are cast to VallaRel wrapper types, and ClrUtils turns the inner
 * collection into ClrObject, pointer or interface-wrapper forms. The four implicit operators let
 * callers pass this wrapper, the inner collection or a ClrObject interchangeably, and each maps
 * null to null. Members after the operators carry DispIds numbered 0 to 35 in declaration order,
 * which fixes the dispatch identifiers late-bound COM callers bind to.
 */
namespace VallaRel.Net.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.Collections;

    public class BypassElementCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection. Every member reads or changes this object, so a change made
        /// through one wrapper is visible through any other wrapper or direct reference to the same
        /// inner collection.
        /// </summary>
        private System.Net.Configuration.BypassElementCollection _BypassElementCollection;

        /// <summary>
        /// Stores the given object as is, with no null check. The implicit conversions below call
        /// this only for non-null input, so they never produce a wrapper around null.
        /// </summary>
        public BypassElementCollection(System.Net.Configuration.BypassElementCollection bypassElementCollection)
        {
            _BypassElementCollection = bypassElementCollection;
        }
        /// <summary>
        /// Creates a new inner collection, so a wrapper built this way starts with Count 0.
        /// </summary>
        public BypassElementCollection() : this(new System.Net.Configuration.BypassElementCollection())
        {
        }
        /// <summary>
        /// Accepts the general VallaRel collection wrapper and recovers the inner System.Net
        /// collection with ClrUtils.UnWrap before storing it.
        /// </summary>
        public BypassElementCollection(ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<System.Net.Configuration.BypassElementCollection>(configurationelementcollection))
        {
        }
        public static implicit operator BypassElementCollection(System.Net.Configuration.BypassElementCollection bypassElementCollection)
        {
            // A non-null inner collection gets a fresh wrapper on every conversion. Converting the
            // same collection twice therefore gives two distinct wrapper objects that share one
            // inner collection.
            return bypassElementCollection != null ? new BypassElementCollection(bypassElementCollection) : (BypassElementCollection)null;
        }
        public static implicit operator System.Net.Configuration.BypassElementCollection(BypassElementCollection bypassElementCollection)
        {
            // Returns the stored inner reference itself, so converting a wrapper back gives
            // exactly the object it was built from.
            return bypassElementCollection != null ? bypassElementCollection._BypassElementCollection : (System.Net.Configuration.BypassElementCollection)null;
        }
        public static implicit operator BypassElementCollection(ClrObject rObject)
        {
            // The ClrObject is unwrapped and then cast to the inner type. A ClrObject holding some
            // other type fails at that cast with InvalidCastException.
            return rObject != null ? new BypassElementCollection((System.Net.Configuration.BypassElementCollection)ClrUtils.UnwrapObject(rObject)) : (BypassElementCollection)null;
        }
        public static implicit operator ClrObject(BypassElementCollection bypassElementCollection)
        {
            return bypassElementCollection != null ? ClrUtils.AsClrObject(bypassElementCollection._BypassElementCollection) : (ClrObject)null;
        }

        /// <summary>
        /// Reads cast the inner element to the BypassElement wrapper. Writes convert the wrapper
        /// back to the inner element type before storing it in the inner collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public BypassElement this[int index]
        {
            get { return (BypassElement)_BypassElementCollection[index]; }
            set { _BypassElementCollection[index] = value; }
        }
        /// <summary>
        /// Same conversions as the integer indexer, but the element is chosen by the string key the
        /// inner collection uses instead of by position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public BypassElement this[string name]
        {
            get { return (BypassElement)_BypassElementCollection[name]; }
            set { _BypassElementCollection[name] = value; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _BypassElementCollection.Count; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool EmitClear
        {
            get { return _BypassElementCollection.EmitClear; }
            set { _BypassElementCollection.EmitClear = value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get { return _BypassElementCollection.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot
        {
            get { return _BypassElementCollection.SyncRoot; }
        }
        /// <summary>
        /// Same lock object as SyncRoot, handed out as a ClrObject for callers that can hold only
        /// ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_BypassElementCollection.SyncRoot); }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get { return _BypassElementCollection.CollectionType; }
        }
        /// <summary>
        /// Lock lists are converted to the VallaRel ConfigurationLockCollection type by cast. The
        /// three lock properties that follow use the same conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection)_BypassElementCollection.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_BypassElementCollection.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_BypassElementCollection.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_BypassElementCollection.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get { return _BypassElementCollection.LockItem; }
            set { _BypassElementCollection.LockItem = value; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_BypassElementCollection.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Configuration CurrentConfiguration
        {
            get { return (Configuration)_BypassElementCollection.CurrentConfiguration; }
        }
        /// <summary>
        /// The wrapper argument is converted to the inner element type as it is passed; IndexOf and
        /// Remove below convert their element argument the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(BypassElement element)
        {
            _BypassElementCollection.Add(element);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            _BypassElementCollection.Clear();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public int IndexOf(BypassElement element)
        {
            return _BypassElementCollection.IndexOf(element);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Remove(BypassElement element)
        {
            _BypassElementCollection.Remove(element);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove(string name)
        {
            _BypassElementCollection.Remove(name);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void RemoveAt(int index)
        {
            _BypassElementCollection.RemoveAt(index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsReadOnly()
        {
            return _BypassElementCollection.IsReadOnly();
        }
        /// <summary>
        /// ClrUtils.UnwrapObject is applied to the argument first, and the comparison is then left
        /// to the inner collection's Equals, so the result does not depend on which wrapper object
        /// is compared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object compareTo)
        {
            return _BypassElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject compareTo)
        {
            return _BypassElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Uses the inner collection's hash, so it stays in step with the delegated Equals, and two
        /// wrappers over the same inner collection hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode()
        {
            return _BypassElementCollection.GetHashCode();
        }
        /// <summary>
        /// The VallaRel array is cast to a System.Configuration.ConfigurationElement array before
        /// the copy. Index is the first destination slot, so with 3 elements and index 2 the
        /// elements land in slots 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            _BypassElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }
        /// <summary>
        /// Wraps the inner enumerator with ClrUtils.Wrap, so enumeration walks the inner collection
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_BypassElementCollection.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(27)]
        public override string ToString()
        {
            return _BypassElementCollection.ToString();
        }

        /// <summary>
        /// This method and the two below wrap the same inner collection under another VallaRel
        /// type. That lets it be passed where the base collection, ICollection or IEnumerable
        /// wrapper is expected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            return ClrUtils.Wrap<ConfigurationElementCollection>(_BypassElementCollection);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_BypassElementCollection);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_BypassElementCollection);
        }
        /// <summary>
        /// Hides Object.GetType and reports the inner collection's runtime type, cast to the
        /// VallaRel Type wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public new Type GetType()
        {
            return (Type)_BypassElementCollection.GetType();
        }
        /// <summary>
        /// Returns the runtime type of this wrapper object through base.GetType, while GetType
        /// above reports the inner collection's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Hands out the stored inner reference directly; this is the same object the implicit
        /// conversion to the System.Net type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public new object Unwrap()
        {
            return _BypassElementCollection;
        }
        /// <summary>
        /// Passes the inner collection, not this wrapper, to ClrUtils; AsClrObject below does the
        /// same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BypassElementCollection);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BypassElementCollection);
        }
    }
}
