using System;
using System.ServiceModel.Discovery.Configuration;

using VallaRel.Collections;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Discovery.Configuration {
    /// <summary>
    /// Wraps a framework ContractTypeNameElementCollection so COM clients can use it, and forwards
    /// every member to that one instance. Changes made through the wrapper land in the framework
    /// collection itself.
    /// </summary>
    public class ContractTypeNameElementCollection : IClrObject {
        /// <summary>
        /// This is the only state. It is set once by a constructor and never reassigned, so every
        /// member acts on the same framework collection.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection _ContractTypeNameElementCollection;

        /// <summary>
        /// Stores the given collection as is, with no null check. A null argument yields a wrapper
        /// whose members throw NullReferenceException on first use.
        /// </summary>
        public ContractTypeNameElementCollection(System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection contractTypeNameElementCollection) { _ContractTypeNameElementCollection = contractTypeNameElementCollection; }
        /// <summary>
        /// Creates a fresh, empty framework collection that no configuration file owns yet.
        /// </summary>
        public ContractTypeNameElementCollection() { _ContractTypeNameElementCollection = new System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection(); }
        /// <summary>
        /// Accepts the general collection wrapper and takes out the framework object inside it
        /// through ClrUtils.UnWrap, typed as the discovery collection.
        /// </summary>
        public ContractTypeNameElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection>(servicemodelconfigurationelementcollection)) { }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each conversion builds a new
        /// wrapper, so two conversions of one collection give wrappers that differ by reference but
        /// are equal under Equals.
        /// </summary>
        public static implicit operator ContractTypeNameElementCollection(System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection contractTypeNameElementCollection) { if (contractTypeNameElementCollection != null) return new ContractTypeNameElementCollection(contractTypeNameElementCollection); else return null; }
        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not a discovery
        /// ContractTypeNameElementCollection. Null still maps to null.
        /// </summary>
        public static implicit operator ContractTypeNameElementCollection(ClrObject rObject) { if (rObject != null) return new ContractTypeNameElementCollection((System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// Hands back the wrapped instance itself, so a round trip through the wrapper keeps object
        /// identity on the framework side.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection(ContractTypeNameElementCollection contractTypeNameElementCollection) { if (contractTypeNameElementCollection != null) return contractTypeNameElementCollection._ContractTypeNameElementCollection; else return null; }
        /// <summary>
        /// Null maps to null, so COM callers see no object rather than a ClrObject around nothing.
        /// </summary>
        public static implicit operator ClrObject(ContractTypeNameElementCollection contractTypeNameElementCollection) { if (contractTypeNameElementCollection != null) return ClrUtils.AsClrObject(contractTypeNameElementCollection._ContractTypeNameElementCollection); else return null; }

        // Summary:
        //     Gets the type of this System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection
        //     collection.
        //
        // Returns:
        //     A System.Configuration.ConfigurationElementCollectionType that represents
        //     the type of System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        [System.Runtime.InteropServices.DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ContractTypeNameElementCollection.CollectionType; } }
        // Summary:
        //     Gets the System.ServiceModel.Discovery.Configuration.ContractTypeNameElement
        //     at the specified key index.
        //
        // Parameters:
        //   key:
        //     The key of the System.ServiceModel.Discovery.Configuration.ContractTypeNameElement
        //     to retrieve.
        //
        // Returns:
        //     The System.ServiceModel.Discovery.Configuration.ContractTypeNameElement
        //     with the specified key.
        [System.Runtime.InteropServices.DispId(1)]
        public ContractTypeNameElement this[object key] { get { return _ContractTypeNameElementCollection[key]; } set { _ContractTypeNameElementCollection[key] = value; } }
        //
        // Returns:
        //     The element at the specified index in the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        [System.Runtime.InteropServices.DispId(2)]
        public ContractTypeNameElement this[int index] { get { return _ContractTypeNameElementCollection[index]; } set { _ContractTypeNameElementCollection[index] = value; } }
        // Summary:
        //     Gets the number of System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection
        //     objects in the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection
        //     collection.
        //
        // Returns:
        //     An System.Int32 that specifies the number of ContractTypeNameElement elements
        //     in the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection
        //     collection.
        [System.Runtime.InteropServices.DispId(3)]
        public int Count { get { return _ContractTypeNameElementCollection.Count; } }
        // Summary:
        //     Gets or sets a value indicating whether a <clear /> tag is emitted when the
        //     System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.Clear()
        //     method is called.
        //
        // Returns:
        //     A System.Boolean that indicates if a <clear /> tag is emitted when System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.Clear()
        //     is called.
        [System.Runtime.InteropServices.DispId(4)]
        public bool EmitClear { get { return _ContractTypeNameElementCollection.EmitClear; } set { _ContractTypeNameElementCollection.EmitClear = value; } }
        // Summary:
        //     Gets a value indicating if access to this System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection
        //     is synchronized (thread safe).
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSynchronized { get { return _ContractTypeNameElementCollection.IsSynchronized; } }
        // Summary:
        //     Gets an object that can be used to synchronize access to the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        //
        // Returns:
        //     An System.Object that can be used to synchronize access to the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _ContractTypeNameElementCollection.SyncRoot; } }
        /// <summary>
        /// Same lock object as SyncRoot, but in ClrObject form for callers that cannot hold a plain
        /// object. Locking on either form reaches the same underlying object only after it is
        /// unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_ContractTypeNameElementCollection.SyncRoot); } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection object that represents
        //     locks on attributes of the current configuration element.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that represents the locked
        //     attributes.
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAttributes { get { return _ContractTypeNameElementCollection.LockAttributes; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     attributes of this element are locked.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which attributes
        //     of this element are locked.
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _ContractTypeNameElementCollection.LockAllAttributesExcept; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     locked attributes cause an exception when overridden.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which locked
        //     attributes cause an exception when overridden.
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockElements { get { return _ContractTypeNameElementCollection.LockElements; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     locked child elements do not cause an exception when overridden.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which locked
        //     child elements do not cause an exception when overridden.
        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _ContractTypeNameElementCollection.LockAllElementsExcept; } }
        // Summary:
        //     Gets or sets a value indicating whether this element is locked.
        //
        // Returns:
        //     true if any attributes are locked; otherwise, false.
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem { get { return _ContractTypeNameElementCollection.LockItem; } set { _ContractTypeNameElementCollection.LockItem = value; } }
        // Summary:
        //     Gets a System.Configuration.ElementInformation object that represents the
        //     physical and operational characteristics of this configuration element.
        //
        // Returns:
        //     An System.Configuration.ElementInformation that the physical and operational
        //     characteristics of this configuration element.
        [System.Runtime.InteropServices.DispId(13)]
        public ElementInformation ElementInformation { get { return _ContractTypeNameElementCollection.ElementInformation; } }
        // Summary:
        //     Gets the configuration object that is used when reading the configuration
        //     data.
        //
        // Returns:
        //     A System.Configuration.Configuration object that is an in-memory representation
        //     of configuration data.
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ContractTypeNameElementCollection.CurrentConfiguration; } }

        // Summary:
        //     Adds a System.ServiceModel.Discovery.Configuration.ContractTypeNameElement
        //     to the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        //
        // Parameters:
        //   element:
        //     The element to add.
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(ContractTypeNameElement element) {
            // The wrapper element reaches the framework Add through an implicit conversion to the
            // framework element type.
            _ContractTypeNameElementCollection.Add(element);
        }
        // Summary:
        //     Called by ASP.NET at runtime, when the element is created. It clears all the
        //     elements from the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear() {
            // Every element added through this wrapper is gone after this call, because the
            // wrapper keeps no list of its own.
            _ContractTypeNameElementCollection.Clear();
        }
        // Summary:
        //     Determines whether this element has a specific key.
        //
        // Parameters:
        //   key:
        //     An System.Object reference to the element to find.
        //
        // Returns:
        //     true if this element has a specific key; false otherwise.
        [System.Runtime.InteropServices.DispId(17)]
        public bool ContainsKey(object key) {
            // The key goes through UnwrapObject first, so a wrapped key from COM is compared as
            // the framework key it carries.
            return _ContractTypeNameElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// This overload takes the key in ClrObject form and unwraps it the same way as the object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ContainsKey(ClrObject key) {
            return _ContractTypeNameElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        // Summary:
        //     Copies all of the elements in a System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection
        //     to an array.
        //
        // Parameters:
        //   array:
        //     The array to copy to.
        //
        //   start:
        //     Index in the array to start copying to.
        [System.Runtime.InteropServices.DispId(19)]
        public void CopyTo(ContractTypeNameElementArray array, int start) {
            // The array wrapper is converted to the framework array type. Start is an index into
            // the target array, and the framework call rejects values that leave too little room.
            _ContractTypeNameElementCollection.CopyTo(array, start);
        }
        // Summary:
        //     Returns the index of a particular System.ServiceModel.Discovery.Configuration.ContractTypeNameElement.
        //
        // Parameters:
        //   element:
        //     The System.ServiceModel.Discovery.Configuration.ContractTypeNameElement instance.
        //
        // Returns:
        //     The index of a particular System.ServiceModel.Discovery.Configuration.ContractTypeNameElement.
        [System.Runtime.InteropServices.DispId(20)]
        public int IndexOf(ContractTypeNameElement element) {
            // Returns the position in the framework collection. It is therefore valid for
            // RemoveAt(int) only until the collection next changes.
            return _ContractTypeNameElementCollection.IndexOf(element);
        }
        // Summary:
        //     Removes an element from the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        //
        // Parameters:
        //   element:
        //     The System.ServiceModel.Discovery.Configuration.ContractTypeNameElement to
        //     remove.
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(ContractTypeNameElement element) {
            // Removes by element, which the framework matches through the element's key.
            _ContractTypeNameElementCollection.Remove(element);
        }
        // Summary:
        //     Removes an element from the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        //
        // Parameters:
        //   key:
        //     The index of the element to remove.
        [System.Runtime.InteropServices.DispId(22)]
        public void RemoveAt(object key) {
            // Removes by key, not by position, even though the parameter is named like an index.
            // The key is unwrapped first, as in ContainsKey.
            _ContractTypeNameElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// This is the ClrObject form of removal by key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void RemoveAt(ClrObject key) {
            _ContractTypeNameElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }
        // Summary:
        //     Removes an element from the System.ServiceModel.Discovery.Configuration.ContractTypeNameElementCollection.
        //
        // Parameters:
        //   index:
        //     The index of the element to remove.
        [System.Runtime.InteropServices.DispId(24)]
        public void RemoveAt(int index) {
            // Removes by position, from 0 to Count - 1. COM dispatch tells this overload apart
            // from the key overloads only through its separate DispId.
            _ContractTypeNameElementCollection.RemoveAt(index);
        }

        /// <summary>
        /// Forwards to the framework read-only check. Elements loaded from a locked or read-only
        /// configuration refuse changes through every setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool IsReadOnly() { return _ContractTypeNameElementCollection.IsReadOnly(); }
        /// <summary>
        /// Unwraps the argument so that a wrapper and its framework object compare equal. This
        /// keeps Equals consistent with GetHashCode, which also comes from the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object compareTo) { return _ContractTypeNameElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// This overload takes the comparand in ClrObject form, with the same unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject compareTo) { return _ContractTypeNameElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Must stay tied to the wrapped object while Equals is. Otherwise two wrappers of one
        /// collection would be equal but hash differently.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode() { return _ContractTypeNameElementCollection.GetHashCode(); }
        /// <summary>
        /// The cast picks the base-class CopyTo, which copies into an array of general
        /// configuration elements instead of the typed array above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index) { ((System.Configuration.ConfigurationElementCollection)_ContractTypeNameElementCollection).CopyTo(array, index); }
        /// <summary>
        /// Wraps the framework enumerator, so each item it yields is a framework object and not a
        /// ContractTypeNameElement wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ContractTypeNameElementCollection.GetEnumerator()); }
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString() { return _ContractTypeNameElementCollection.ToString(); }

        /// <summary>
        /// Presents the same framework collection through the general service model collection
        /// wrapper. Constructor 19 reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection() { return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection>(_ContractTypeNameElementCollection); }
        /// <summary>
        /// Presents the same collection through the ICollection wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ContractTypeNameElementCollection); }
        /// <summary>
        /// Presents the same collection through the IEnumerable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ContractTypeNameElementCollection); }

        /// <summary>
        /// Hides object.GetType, so COM callers see the framework collection's type, not this
        /// wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public new Type GetType() { return _ContractTypeNameElementCollection.GetType(); }
        /// <summary>
        /// base.GetType() gives this wrapper class's own type, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the wrapped framework instance itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap() { return _ContractTypeNameElementCollection; }
        /// <summary>
        /// Gives a native pointer to the framework object, through ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ContractTypeNameElementCollection); }
        /// <summary>
        /// DispIds run 0 to 39 without gaps in this class. Late-bound COM callers may bind by these
        /// numbers, so renumbering breaks them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)] 
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ContractTypeNameElementCollection); }

    }
}
