/*
 * Exposes a framework configuration element that holds the collection of WS dual HTTP binding
 * entries, through a wrapper that forwards every member to one inner instance. Collection-valued
 * members are handed out through ClrUtils.Wrap as generic collection wrappers, so callers work
 * with those rather than the framework collection types. Implicit conversions link the wrapper,
 * the framework type and ClrObject, each mapping null to null, and DispId attributes number the
 * members from zero for late-bound COM access.
 */
namespace VallaRel.ServiceModel.Configuration
{
    public class WSDualHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The single collection element that every member reads. Bindings added through the
        /// returned collections belong to this object.
        /// </summary>
        private System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement _WSDualHttpBindingCollectionElement;
        /// <summary>
        /// Keeps the passed reference rather than a copy. A null argument is stored and makes later
        /// member calls throw NullReferenceException.
        /// </summary>
        public WSDualHttpBindingCollectionElement(System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement wSDualHttpBindingCollectionElement) { _WSDualHttpBindingCollectionElement = wSDualHttpBindingCollectionElement; }
        /// <summary>
        /// Starts with a new, empty framework collection element.
        /// </summary>
        public WSDualHttpBindingCollectionElement() { _WSDualHttpBindingCollectionElement = new System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement(); }
        /// <summary>
        /// Pulls the framework element out of a generic standard-binding collection wrapper with
        /// ClrUtils.UnWrap, the reverse of AsGenericStandardBindingCollectionElement.
        /// </summary>
        public WSDualHttpBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement>(standardbindingcollectionelement)) { }
        /// <summary>
        /// Allocates a new wrapper each time, so two conversions of one framework object give two
        /// wrapper instances around the same collection.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.WSDualHttpBindingCollectionElement (System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement wSDualHttpBindingCollectionElement) { return wSDualHttpBindingCollectionElement != null ? new VallaRel.ServiceModel.Configuration.WSDualHttpBindingCollectionElement(wSDualHttpBindingCollectionElement) : null; }
        public static implicit operator System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement (VallaRel.ServiceModel.Configuration.WSDualHttpBindingCollectionElement wSDualHttpBindingCollectionElement) { return wSDualHttpBindingCollectionElement != null ? wSDualHttpBindingCollectionElement._WSDualHttpBindingCollectionElement : null; }
        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject. A ClrObject holding any other type causes
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.WSDualHttpBindingCollectionElement (ClrObject rObject) { return rObject != null ? new VallaRel.ServiceModel.Configuration.WSDualHttpBindingCollectionElement((System.ServiceModel.Configuration.WSDualHttpBindingCollectionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// Builds the ClrObject from the inner element, the same result AsClrObject gives.
        /// </summary>
        public static implicit operator ClrObject (VallaRel.ServiceModel.Configuration.WSDualHttpBindingCollectionElement wSDualHttpBindingCollectionElement) { return wSDualHttpBindingCollectionElement != null ? VallaRel.Common.ClrUtils.AsClrObject(wSDualHttpBindingCollectionElement._WSDualHttpBindingCollectionElement) : null; }
        /// <summary>
        /// Wraps the live binding collection of the inner element with ClrUtils.Wrap on every read
        /// rather than holding a copy in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection Bindings { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardBindingElementCollection>(_WSDualHttpBindingCollectionElement.Bindings); } }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Type BindingType { get { return (System.Type)_WSDualHttpBindingCollectionElement.BindingType; } }
        /// <summary>
        /// Wrapped on each access through ClrUtils.Wrap as a generic read-only collection of the
        /// configured bindings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_WSDualHttpBindingCollectionElement.ConfiguredBindings); } }
        /// <summary>
        /// Read-only and taken from the inner element on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string BindingName { get { return _WSDualHttpBindingCollectionElement.BindingName; } }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_WSDualHttpBindingCollectionElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_WSDualHttpBindingCollectionElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_WSDualHttpBindingCollectionElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_WSDualHttpBindingCollectionElement.LockAllElementsExcept; } }
        /// <summary>
        /// Both accessors go straight to the inner element's lock flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem { get { return _WSDualHttpBindingCollectionElement.LockItem; } set { _WSDualHttpBindingCollectionElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_WSDualHttpBindingCollectionElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_WSDualHttpBindingCollectionElement.CurrentConfiguration; } }
        /// <summary>
        /// Asks the inner element whether a binding with this name is configured. The wrapper does
        /// no lookup of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool ContainsKey(string name) { return _WSDualHttpBindingCollectionElement.ContainsKey(name); }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly() { return _WSDualHttpBindingCollectionElement.IsReadOnly(); }
        /// <summary>
        /// Unwraps the argument first, so the comparison runs between framework elements rather
        /// than wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo) { return _WSDualHttpBindingCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo) { return _WSDualHttpBindingCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Forwarded to the inner element so that hashing matches the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() { return _WSDualHttpBindingCollectionElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() { return _WSDualHttpBindingCollectionElement.ToString(); }
        /// <summary>
        /// Wraps the same inner element as the generic base-type wrapper that the constructor above
        /// accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardBindingCollectionElement>(_WSDualHttpBindingCollectionElement); }
        /// <summary>
        /// Reports the inner framework element's type, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType() { return (System.Type)_WSDualHttpBindingCollectionElement.GetType(); }
        /// <summary>
        /// Uses object.GetType on the wrapper, so the result is this wrapper class rather than the
        /// framework type that GetType reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Returns the stored inner reference itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() { return _WSDualHttpBindingCollectionElement; }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_WSDualHttpBindingCollectionElement); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_WSDualHttpBindingCollectionElement); }
    }
}
