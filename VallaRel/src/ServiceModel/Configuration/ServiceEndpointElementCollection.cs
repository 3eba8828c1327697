using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// A collection of <see cref="T:System.ServiceModel.Configuration.ServiceEndpointElement" /> instances.
    /// </summary>
    public class ServiceEndpointElementCollection : IClrObject
    {
        //
        // Wrapper Fields
        //

        private global::System.ServiceModel.Configuration.ServiceEndpointElementCollection _ServiceEndpointElementCollection;

        public ServiceEndpointElementCollection(global::System.ServiceModel.Configuration.ServiceEndpointElementCollection serviceEndpointElementCollection)
        {
            // The given native collection is stored as is. Every member of this class forwards to
            // it.
            _ServiceEndpointElementCollection = serviceEndpointElementCollection;
        }

        public ServiceEndpointElementCollection()
        {
            // Starts a new, empty native collection that is not attached to any loaded
            // configuration.
            _ServiceEndpointElementCollection = new global::System.ServiceModel.Configuration.ServiceEndpointElementCollection();
        }

        /// <summary>
        /// The generic wrapper is unwrapped to the native collection and handed to the main
        /// constructor, so both wrappers share one native instance.
        /// </summary>
        public ServiceEndpointElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) :
            this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.ServiceEndpointElementCollection>(servicemodelenhancedconfigurationelementcollection))
        {
        }

        public static implicit operator ServiceEndpointElementCollection(global::System.ServiceModel.Configuration.ServiceEndpointElementCollection serviceEndpointElementCollection)
        {
            // A null native collection maps to null, not to a wrapper holding null, so callers'
            // null checks keep working after the conversion.
            return (serviceEndpointElementCollection == null)
                ? null
                : new ServiceEndpointElementCollection(serviceEndpointElementCollection);
        }

        public static implicit operator global::System.ServiceModel.Configuration.ServiceEndpointElementCollection(ServiceEndpointElementCollection serviceEndpointElementCollection)
        {
            // A null wrapper converts to a null native collection instead of throwing on field
            // access.
            return serviceEndpointElementCollection == null
                ? null
                : serviceEndpointElementCollection._ServiceEndpointElementCollection;
        }

        public static implicit operator ServiceEndpointElementCollection(ClrObject rObject)
        {
            // The unwrapped object is cast to the native collection type. A ClrObject holding any
            // other type throws InvalidCastException here.
            return rObject == null
                ? null
                : new ServiceEndpointElementCollection((global::System.ServiceModel.Configuration.ServiceEndpointElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ServiceEndpointElementCollection serviceEndpointElementCollection)
        {
            // Null passes through as null. Otherwise the native collection, not this wrapper, is
            // what gets boxed as a ClrObject.
            return serviceEndpointElementCollection == null
                ? null
                : VallaRel.Common.ClrUtils.AsClrObject(serviceEndpointElementCollection._ServiceEndpointElementCollection);
        }

        //
        // Wrapped Properties
        //

        /// <summary>
        /// Gets the type of this collection.
        /// </summary>
        /// <returns>
        /// The type of this collection.
        /// </returns>
        [DispId(0)]
        public global::System.Configuration.ConfigurationElementCollectionType CollectionType => _ServiceEndpointElementCollection.CollectionType;

        /// <summary>
        /// Gets ServiceEndpointElement instance corresponding to the given key in the collection.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.ServiceModel.Configuration.ServiceEndpointElement" /> object corresponding to the given key.
        /// </returns>
        /// <param name="key">Key of object to get.</param>
        [DispId(1)]
        public ServiceEndpointElement this[object key]
        {
            // The key is unwrapped before it reaches the native indexer. The result is converted to
            // the wrapper type by the ServiceEndpointElement conversion.
            get => (ServiceEndpointElement)_ServiceEndpointElementCollection[VallaRel.Common.ClrUtils.UnwrapObject(key)];
            // The wrapper value is converted back to the native element before it is stored under
            // the key.
            set => _ServiceEndpointElementCollection[VallaRel.Common.ClrUtils.UnwrapObject(key)] = (global::System.ServiceModel.Configuration.ServiceEndpointElement)value;
        }

        /// <summary>
        /// Gets the ServiceEndpointElement object located at the given index of the collection.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.ServiceModel.Configuration.ServiceEndpointElement" /> object located at the given index.
        /// </returns>
        /// <param name="index">Index to get.</param>
        [DispId(2)]
        public ServiceEndpointElement this[int index]
        {
            // The position is passed straight to the native indexer, which enforces the range.
            get => (ServiceEndpointElement)_ServiceEndpointElementCollection[index];
            // The value is converted to the native element before replacing the entry at this
            // position.
            set => _ServiceEndpointElementCollection[index] = (global::System.ServiceModel.Configuration.ServiceEndpointElement)value;
        }

        /// <summary>
        /// Gets the number of ServiceEndpointElement instances in this collection.
        /// </summary>
        /// <returns>
        /// The number of <see cref="T:System.ServiceModel.Configuration.ServiceEndpointElement" /> objects in the collection.
        /// </returns>
        [DispId(3)]
        public int Count => _ServiceEndpointElementCollection.Count;

        /// <summary>
        /// Gets or sets a value indicating whether an empty &lt;clear&gt; element should be emitted during serialization.
        /// </summary>
        /// <returns>
        /// true if the &lt;clear&gt; element should be emitted; otherwise, false.
        /// </returns>
        [DispId(4)]
        public bool EmitClear
        {
            get => _ServiceEndpointElementCollection.EmitClear;
            // This only takes effect when the collection is serialized. It is stored on the native
            // collection.
            set => _ServiceEndpointElementCollection.EmitClear = value;
        }

        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread-safe).
        /// </summary>
        /// <returns>
        /// true if access is synchronized; otherwise, false.
        /// </returns>
        [DispId(5)]
        public bool IsSynchronized => _ServiceEndpointElementCollection.IsSynchronized;

        /// <summary>
        /// Gets the root object of the collection that can be used when synchronizing access to the collection.
        /// </summary>
        /// <returns>
        /// The root object of the collection.
        /// </returns>
        [DispId(6)]
        public object SyncRoot => _ServiceEndpointElementCollection.SyncRoot;

        /// <summary>
        /// Gets the root object of the collection that can be used when synchronizing access to the collection.
        /// </summary>
        /// <returns>
        /// The root object of the collection.
        /// </returns>
        [DispId(7)]
        public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_ServiceEndpointElementCollection.SyncRoot);

        //
        // Inherited Properties
        //

        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes =>
            (VallaRel.Configuration.ConfigurationLockCollection)_ServiceEndpointElementCollection.LockAttributes;

        /// <summary>
        /// Each read converts the native lock collection to its VallaRel wrapper type.
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept =>
            (VallaRel.Configuration.ConfigurationLockCollection)_ServiceEndpointElementCollection.LockAllAttributesExcept;

        /// <summary>
        /// Each read converts the native element lock collection to its wrapper.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements =>
            (VallaRel.Configuration.ConfigurationLockCollection)_ServiceEndpointElementCollection.LockElements;

        /// <summary>
        /// This reads the native value and converts it to the wrapper form.
        /// </summary>
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept =>
            (VallaRel.Configuration.ConfigurationLockCollection)_ServiceEndpointElementCollection.LockAllElementsExcept;

        /// <summary>
        /// This reads and writes the native LockItem flag directly.
        /// </summary>
        [DispId(12)]
        public bool LockItem
        {
            get => _ServiceEndpointElementCollection.LockItem;
            set => _ServiceEndpointElementCollection.LockItem = value;
        }

        /// <summary>
        /// The native element information is converted to its wrapper on each read.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation =>
            (VallaRel.Configuration.ElementInformation)_ServiceEndpointElementCollection.ElementInformation;

        /// <summary>
        /// The native Configuration is converted to its wrapper on each read.
        /// </summary>
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration =>
            (VallaRel.Configuration.Configuration)_ServiceEndpointElementCollection.CurrentConfiguration;

        //
        // Wrapped Methods
        //

        /// <summary>
        /// Adds a ServiceEndpointElement object to the collection.
        /// </summary>
        /// <param name="element">Object to add.</param>
        [DispId(15)]
        public void Add(ServiceEndpointElement element)
        {
            // The element is converted to its native form before it is added. Duplicate handling
            // is left to the native collection.
            _ServiceEndpointElementCollection.Add((global::System.ServiceModel.Configuration.ServiceEndpointElement)element);
        }

        /// <summary>
        /// Clears the collection of all ServiceEndpointElement objects.
        /// </summary>
        [DispId(16)]
        public void Clear()
        {
            // The native collection decides how its entries are cleared.
            _ServiceEndpointElementCollection.Clear();
        }

        /// <summary>
        /// Determines whether the given key is defined in this collection.
        /// </summary>
        /// <returns>
        /// true if the given key is defined in this collection; otherwise, false.
        /// </returns>
        /// <param name="key">Key to find.</param>
        [DispId(17)]
        public bool ContainsKey(object key)
        {
            // Raw keys go through UnwrapObject so that a wrapped key is matched by its native
            // value.
            return _ServiceEndpointElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Determines whether the given key is defined in this collection.
        /// </summary>
        /// <returns>
        /// true if the given key is defined in this collection; otherwise, false.
        /// </returns>
        /// <param name="key">Key to find.</param>
        [DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            // This overload exists for scripting clients that pass keys already boxed as
            // ClrObject. It unwraps them the same way as the object overload.
            return _ServiceEndpointElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Copies the contents of this collection to the given array, beginning at the given starting index.
        /// </summary>
        /// <param name="array">The array to which to copy this collection.</param>
        /// <param name="start">The starting index.</param>
        [DispId(19)]
        public void CopyTo(ServiceEndpointElementArray array, int start)
        {
            // The wrapper array is converted to a native ServiceEndpointElement[] before copying.
            // The start index and bounds are checked by the native CopyTo.
            _ServiceEndpointElementCollection.CopyTo((global::System.ServiceModel.Configuration.ServiceEndpointElement[])array, start);
        }

        /// <summary>
        /// Gets the index of the given ServiceEndpointElement object.
        /// </summary>
        /// <returns>
        /// The index of the <see cref="T:System.ServiceModel.Configuration.ServiceEndpointElement" /> object.
        /// </returns>
        /// <param name="element">Object for which to get the index.</param>
        [DispId(20)]
        public int IndexOf(ServiceEndpointElement element)
        {
            // The element is converted to its native form so the lookup matches stored native
            // entries.
            return _ServiceEndpointElementCollection.IndexOf((global::System.ServiceModel.Configuration.ServiceEndpointElement)element);
        }

        /// <summary>
        /// Marks the given ServiceEndpointElement object to be removed.
        /// </summary>
        /// <param name="element">Object to mark for removal.</param>
        [DispId(21)]
        public void Remove(ServiceEndpointElement element)
        {
            // The element is converted to its native form before removal is requested.
            _ServiceEndpointElementCollection.Remove((global::System.ServiceModel.Configuration.ServiceEndpointElement)element);
        }

        /// <summary>
        /// Marks a ServiceEndpointElement object for removal.
        /// </summary>
        /// <param name="key">The key of the ServiceEndpointElement to be marked for removal.</param>
        [DispId(22)]
        public void RemoveAt(object key)
        {
            // The key is unwrapped before removal, so wrapped and native keys find the same entry.
            _ServiceEndpointElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Marks a ServiceEndpointElement object for removal.
        /// </summary>
        /// <param name="key">The key of the ServiceEndpointElement to be marked for removal.</param>
        [DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            // This is the ClrObject form of the key-based removal.
            _ServiceEndpointElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Marks a ServiceEndpointElement object for removal.
        /// </summary>
        /// <param name="index">The index of the ServiceEndpointElement instance to be marked for removal.</param>
        [DispId(24)]
        public void RemoveAt(int index)
        {
            // The integer overload has its own dispatch id so that COM clients can remove by
            // position without the index being treated as a key.
            _ServiceEndpointElementCollection.RemoveAt(index);
        }

        //
        // Inherited Methods
        //

        /// <summary>
        /// Gets a value indicating whether the element can be modified.
        /// </summary>
        /// <returns>
        /// true if the element was deserialized from configuration or has been set read-only programatically; otherwise, false.
        /// </returns>
        [DispId(25)]
        public bool IsReadOnly()
        {
            // This delegates to the native collection's read-only state.
            return _ServiceEndpointElementCollection.IsReadOnly();
        }

        [DispId(26)]
        public override bool Equals(object compareTo)
        {
            // The argument goes through UnwrapObject first, so the comparison is made against its
            // native form rather than against a wrapper instance. Equality is decided entirely by
            // the wrapped collection.
            return _ServiceEndpointElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return _ServiceEndpointElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(28)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped collection, matching Equals, which also
            // delegates. Change both together or hashed lookups of wrappers will disagree with
            // equality.
            return _ServiceEndpointElementCollection.GetHashCode();
        }

        /// <summary>
        /// The cast to the base ConfigurationElementCollection selects its CopyTo over plain
        /// ConfigurationElement[] instead of the typed ServiceEndpointElement[] overload used by
        /// the other CopyTo.
        /// </summary>
        [DispId(29)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            ((global::System.Configuration.ConfigurationElementCollection)_ServiceEndpointElementCollection).CopyTo((global::System.Configuration.ConfigurationElement[])array, index);
        }

        [DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The native enumerator is wrapped so that scripting clients receive the VallaRel
            // IEnumerator form.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ServiceEndpointElementCollection.GetEnumerator());
        }

        [DispId(31)]
        public override string ToString()
        {
            // The text comes from the native collection, not from this wrapper.
            return _ServiceEndpointElementCollection.ToString();
        }

        //
        // Cross-Cast Methods
        //

        [DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
        {
            // The same native collection is exposed through the generic base wrapper so that its
            // inherited members are reachable from COM.
            return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ServiceEndpointElementCollection);
        }

        [DispId(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // This exposes the native collection through the VallaRel ICollection wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ServiceEndpointElementCollection);
        }

        [DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // This exposes the native collection through the VallaRel IEnumerable wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ServiceEndpointElementCollection);
        }

        [DispId(35)]
        public VallaRel.Type GetType()
        {
            // This reports the type of the native System.ServiceModel collection, not of this
            // wrapper. Use GetWrappedType for the wrapper's own type.
            return (VallaRel.Type)_ServiceEndpointElementCollection.GetType();
        }

        //
        // IClrObject Members
        //

        [DispId(36)]
        public VallaRel.Type GetWrappedType()
        {
            // GetType is hidden by the method above, which reports the wrapped native type.
            // base.GetType() bypasses that and returns the runtime type of this wrapper class
            // itself, so the two methods answer different questions.
            return (VallaRel.Type)base.GetType();
        }

        [DispId(37)]
        public object Unwrap()
        {
            // This returns the stored native instance itself, so changes made through it are seen
            // by this wrapper.
            return _ServiceEndpointElementCollection;
        }

        [DispId(38)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native collection, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceEndpointElementCollection);
        }

        [DispId(39)]
        public ClrObject AsClrObject()
        {
            // This boxes the native collection, the same result as the implicit ClrObject
            // conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceEndpointElementCollection);
        }
    }
}
