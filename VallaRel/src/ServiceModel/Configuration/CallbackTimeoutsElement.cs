/*
 * Wraps a framework callback timeouts behavior configuration element, keeping one inner instance
 * and forwarding every member to it. Implicit conversions move values between the wrapper, the
 * framework type and ClrObject, with null mapped to null each way. The constructors adopt an
 * existing element, create one, or extract it from a behavior-extension wrapper. The transaction
 * timeout is read and written on the inner element, and DispId attributes number the members from
 * zero for late-bound COM callers.
 */
namespace VallaRel.ServiceModel.Configuration
{
    public class CallbackTimeoutsElement : IClrObject
    {
        /// <summary>
        /// The inner element shared by all members. Writes through the wrapper land here and are
        /// visible to other holders of the same framework object.
        /// </summary>
        private System.ServiceModel.Configuration.CallbackTimeoutsElement _CallbackTimeoutsElement;
        /// <summary>
        /// Adopts the reference without copying it. A null argument is stored as well and makes
        /// each later member call throw NullReferenceException.
        /// </summary>
        public CallbackTimeoutsElement(System.ServiceModel.Configuration.CallbackTimeoutsElement callbackTimeoutsElement) { _CallbackTimeoutsElement = callbackTimeoutsElement; }
        public CallbackTimeoutsElement() { _CallbackTimeoutsElement = new System.ServiceModel.Configuration.CallbackTimeoutsElement(); }
        /// <summary>
        /// Obtains the timeouts element behind a behavior-extension wrapper through
        /// ClrUtils.UnWrap, then stores it through the constructor above.
        /// </summary>
        public CallbackTimeoutsElement(BehaviorExtensionElement behaviorextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.CallbackTimeoutsElement>(behaviorextensionelement)) { }
        public static implicit operator VallaRel.ServiceModel.Configuration.CallbackTimeoutsElement (System.ServiceModel.Configuration.CallbackTimeoutsElement callbackTimeoutsElement) { return callbackTimeoutsElement != null ? new VallaRel.ServiceModel.Configuration.CallbackTimeoutsElement(callbackTimeoutsElement) : null; }
        /// <summary>
        /// Hands back the inner reference unchanged, or null for a null wrapper, so the framework
        /// code edits the same object as the wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.CallbackTimeoutsElement (VallaRel.ServiceModel.Configuration.CallbackTimeoutsElement callbackTimeoutsElement) { return callbackTimeoutsElement != null ? callbackTimeoutsElement._CallbackTimeoutsElement : null; }
        /// <summary>
        /// Casts the object that ClrUtils.UnwrapObject returns. If it is not a timeouts element, an
        /// InvalidCastException is thrown.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.CallbackTimeoutsElement (ClrObject rObject) { return rObject != null ? new VallaRel.ServiceModel.Configuration.CallbackTimeoutsElement((System.ServiceModel.Configuration.CallbackTimeoutsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject (VallaRel.ServiceModel.Configuration.CallbackTimeoutsElement callbackTimeoutsElement) { return callbackTimeoutsElement != null ? VallaRel.Common.ClrUtils.AsClrObject(callbackTimeoutsElement._CallbackTimeoutsElement) : null; }
        /// <summary>
        /// The getter's cast is an identity cast on a TimeSpan. The setter passes the value
        /// unchanged, and the wrapper itself applies no range check, so a value of, say, 00:05:00
        /// reaches the inner element as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.TimeSpan TransactionTimeout { get { return (System.TimeSpan)_CallbackTimeoutsElement.TransactionTimeout; } set { _CallbackTimeoutsElement.TransactionTimeout = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Type BehaviorType { get { return (System.Type)_CallbackTimeoutsElement.BehaviorType; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string ConfigurationElementName { get { return _CallbackTimeoutsElement.ConfigurationElementName; } }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackTimeoutsElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackTimeoutsElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackTimeoutsElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackTimeoutsElement.LockAllElementsExcept; } }
        /// <summary>
        /// Both accessors act directly on the inner element's lock flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return _CallbackTimeoutsElement.LockItem; } set { _CallbackTimeoutsElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_CallbackTimeoutsElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_CallbackTimeoutsElement.CurrentConfiguration; } }
        /// <summary>
        /// Converts the source wrapper to its framework element, then lets the inner element copy
        /// from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from) { _CallbackTimeoutsElement.CopyFrom(from); }
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly() { return _CallbackTimeoutsElement.IsReadOnly(); }
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo) { return _CallbackTimeoutsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Unwraps the ClrObject before comparing, so the inner elements are compared rather than
        /// the wrapper objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo) { return _CallbackTimeoutsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Delegated to the inner element so that hashing agrees with the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _CallbackTimeoutsElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() { return _CallbackTimeoutsElement.ToString(); }
        /// <summary>
        /// Produces a behavior-extension wrapper around the same inner element. The constructor
        /// from BehaviorExtensionElement reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_CallbackTimeoutsElement); }
        /// <summary>
        /// Reports the inner framework element's runtime type converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType() { return (System.Type)_CallbackTimeoutsElement.GetType(); }
        /// <summary>
        /// Calls object.GetType on this wrapper, giving the wrapper class rather than the framework
        /// type that GetType reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _CallbackTimeoutsElement; }
        /// <summary>
        /// Takes the pointer of the inner element, not of the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_CallbackTimeoutsElement); }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_CallbackTimeoutsElement); }
    }
}
