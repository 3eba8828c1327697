/*
 * Exposes a framework byte-stream message encoding configuration element through a wrapper that
 * holds one inner instance and forwards every property, method and comparison to it. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject, and each maps
 * null to null. The constructors adopt an existing element, create a fresh one, or take the
 * element out of a binding-element extension wrapper. Members carry DispId attributes numbered
 * from zero in declaration order, and late-bound COM callers address them by those numbers.
 */
namespace VallaRel.ServiceModel.Configuration
{
    public class ByteStreamMessageEncodingElement : IClrObject
    {
        /// <summary>
        /// The single wrapped instance that every member reads or writes, so changes made through
        /// this wrapper are visible to any other holder of the same framework object.
        /// </summary>
        private System.ServiceModel.Configuration.ByteStreamMessageEncodingElement _ByteStreamMessageEncodingElement;
        /// <summary>
        /// Stores the given reference as is rather than a copy. A null argument is kept too, and
        /// any later member call then throws NullReferenceException.
        /// </summary>
        public ByteStreamMessageEncodingElement(System.ServiceModel.Configuration.ByteStreamMessageEncodingElement byteStreamMessageEncodingElement) { _ByteStreamMessageEncodingElement = byteStreamMessageEncodingElement; }
        /// <summary>
        /// Starts from a new framework element, so the wrapper always has an instance to forward
        /// to.
        /// </summary>
        public ByteStreamMessageEncodingElement() { _ByteStreamMessageEncodingElement = new System.ServiceModel.Configuration.ByteStreamMessageEncodingElement(); }
        /// <summary>
        /// Extracts the framework element from the base-type wrapper through ClrUtils.UnWrap and
        /// passes it to the storing constructor. This runs in the opposite direction to
        /// AsBindingElementExtensionElement.
        /// </summary>
        public ByteStreamMessageEncodingElement(BindingElementExtensionElement bindingelementextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ByteStreamMessageEncodingElement>(bindingelementextensionelement)) { }
        /// <summary>
        /// Builds a new wrapper on each conversion, so converting the same framework object twice
        /// yields two distinct wrapper instances around one element.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.ByteStreamMessageEncodingElement (System.ServiceModel.Configuration.ByteStreamMessageEncodingElement byteStreamMessageEncodingElement) { return byteStreamMessageEncodingElement != null ? new VallaRel.ServiceModel.Configuration.ByteStreamMessageEncodingElement(byteStreamMessageEncodingElement) : null; }
        /// <summary>
        /// Returns the inner reference itself, so the framework side sees the very object this
        /// wrapper edits.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ByteStreamMessageEncodingElement (VallaRel.ServiceModel.Configuration.ByteStreamMessageEncodingElement byteStreamMessageEncodingElement) { return byteStreamMessageEncodingElement != null ? byteStreamMessageEncodingElement._ByteStreamMessageEncodingElement : null; }
        /// <summary>
        /// Unwraps the ClrObject and casts the result. If the ClrObject holds some other type, the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.ByteStreamMessageEncodingElement (ClrObject rObject) { return rObject != null ? new VallaRel.ServiceModel.Configuration.ByteStreamMessageEncodingElement((System.ServiceModel.Configuration.ByteStreamMessageEncodingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject (VallaRel.ServiceModel.Configuration.ByteStreamMessageEncodingElement byteStreamMessageEncodingElement) { return byteStreamMessageEncodingElement != null ? VallaRel.Common.ClrUtils.AsClrObject(byteStreamMessageEncodingElement._ByteStreamMessageEncodingElement) : null; }
        [System.Runtime.InteropServices.DispId(0)]
        public System.Type BindingElementType { get { return (System.Type)_ByteStreamMessageEncodingElement.BindingElementType; } }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement ReaderQuotas { get { return (VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement)_ByteStreamMessageEncodingElement.ReaderQuotas; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string ConfigurationElementName { get { return _ByteStreamMessageEncodingElement.ConfigurationElementName; } }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ByteStreamMessageEncodingElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ByteStreamMessageEncodingElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ByteStreamMessageEncodingElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ByteStreamMessageEncodingElement.LockAllElementsExcept; } }
        /// <summary>
        /// Both accessors go straight to the inner element's lock flag. The wrapper keeps no value
        /// of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return _ByteStreamMessageEncodingElement.LockItem; } set { _ByteStreamMessageEncodingElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_ByteStreamMessageEncodingElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ByteStreamMessageEncodingElement.CurrentConfiguration; } }
        /// <summary>
        /// The wrapper binding element is converted to its framework type before the inner element
        /// applies its settings to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement) { _ByteStreamMessageEncodingElement.ApplyConfiguration(bindingElement); }
        /// <summary>
        /// The source wrapper is converted to its framework element, and the inner element copies
        /// from that element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void CopyFrom(ServiceModelExtensionElement from) { _ByteStreamMessageEncodingElement.CopyFrom(from); }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly() { return _ByteStreamMessageEncodingElement.IsReadOnly(); }
        /// <summary>
        /// The argument is unwrapped first, so the comparison takes place between framework objects
        /// rather than between wrapper instances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo) { return _ByteStreamMessageEncodingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo) { return _ByteStreamMessageEncodingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Hashes the inner element, which keeps the result in line with the delegated Equals
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() { return _ByteStreamMessageEncodingElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() { return _ByteStreamMessageEncodingElement.ToString(); }
        /// <summary>
        /// Wraps the same inner element as a base-type wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_ByteStreamMessageEncodingElement); }
        /// <summary>
        /// Reports the runtime type of the inner framework element, not of the wrapper, converted
        /// to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType() { return (System.Type)_ByteStreamMessageEncodingElement.GetType(); }
        /// <summary>
        /// Calls object.GetType on the wrapper itself. The result is therefore this wrapper class,
        /// not the framework type that GetType reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Gives back the inner reference itself, the same object that the implicit conversion to
        /// the framework type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() { return _ByteStreamMessageEncodingElement; }
        /// <summary>
        /// Passes the inner element, not the wrapper, to ClrUtils, so the pointer refers to the
        /// framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ByteStreamMessageEncodingElement); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ByteStreamMessageEncodingElement); }
    }
}
