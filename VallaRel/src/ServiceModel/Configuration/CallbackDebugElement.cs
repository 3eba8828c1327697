/*
 * Presents a framework callback debug behavior configuration element through a wrapper that owns
 * one inner instance and forwards each member to it. Values cross between the wrapper, the
 * framework type and ClrObject through implicit conversions that turn null into null. Its one
 * behavior-specific setting, the exception-detail flag, is read and written directly on the inner
 * element. DispId attributes number the members from zero for late-bound COM access.
 */
namespace VallaRel.ServiceModel.Configuration
{
    public class CallbackDebugElement : IClrObject
    {
        /// <summary>
        /// Holds the element that every member acts on. Nothing is cached in the wrapper, so all
        /// state lives here.
        /// </summary>
        private System.ServiceModel.Configuration.CallbackDebugElement _CallbackDebugElement;
        /// <summary>
        /// Keeps the caller's instance rather than a copy. Passing null leaves nothing to forward
        /// to, and later calls throw NullReferenceException.
        /// </summary>
        public CallbackDebugElement(System.ServiceModel.Configuration.CallbackDebugElement callbackDebugElement) { _CallbackDebugElement = callbackDebugElement; }
        public CallbackDebugElement() { _CallbackDebugElement = new System.ServiceModel.Configuration.CallbackDebugElement(); }
        /// <summary>
        /// Uses ClrUtils.UnWrap to get the framework debug element behind a behavior-extension
        /// wrapper. The opposite step is AsBehaviorExtensionElement.
        /// </summary>
        public CallbackDebugElement(BehaviorExtensionElement behaviorextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.CallbackDebugElement>(behaviorextensionelement)) { }
        /// <summary>
        /// Each call allocates a fresh wrapper, so wrapper identity says nothing about whether two
        /// wrappers share one element.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.CallbackDebugElement (System.ServiceModel.Configuration.CallbackDebugElement callbackDebugElement) { return callbackDebugElement != null ? new VallaRel.ServiceModel.Configuration.CallbackDebugElement(callbackDebugElement) : null; }
        public static implicit operator System.ServiceModel.Configuration.CallbackDebugElement (VallaRel.ServiceModel.Configuration.CallbackDebugElement callbackDebugElement) { return callbackDebugElement != null ? callbackDebugElement._CallbackDebugElement : null; }
        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns. A ClrObject holding another type causes
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.CallbackDebugElement (ClrObject rObject) { return rObject != null ? new VallaRel.ServiceModel.Configuration.CallbackDebugElement((System.ServiceModel.Configuration.CallbackDebugElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject (VallaRel.ServiceModel.Configuration.CallbackDebugElement callbackDebugElement) { return callbackDebugElement != null ? VallaRel.Common.ClrUtils.AsClrObject(callbackDebugElement._CallbackDebugElement) : null; }
        /// <summary>
        /// The getter and setter both act on the inner element at once. Setting true through the
        /// wrapper is the same as setting it on the framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IncludeExceptionDetailInFaults { get { return _CallbackDebugElement.IncludeExceptionDetailInFaults; } set { _CallbackDebugElement.IncludeExceptionDetailInFaults = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Type BehaviorType { get { return (System.Type)_CallbackDebugElement.BehaviorType; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string ConfigurationElementName { get { return _CallbackDebugElement.ConfigurationElementName; } }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackDebugElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackDebugElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackDebugElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CallbackDebugElement.LockAllElementsExcept; } }
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return _CallbackDebugElement.LockItem; } set { _CallbackDebugElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_CallbackDebugElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_CallbackDebugElement.CurrentConfiguration; } }
        /// <summary>
        /// The given wrapper is converted to its framework element before copying into the inner
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from) { _CallbackDebugElement.CopyFrom(from); }
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly() { return _CallbackDebugElement.IsReadOnly(); }
        /// <summary>
        /// Compares inner elements: the argument is unwrapped, so a wrapper argument is compared
        /// through what it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo) { return _CallbackDebugElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo) { return _CallbackDebugElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Delegates hashing to the inner element, in step with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _CallbackDebugElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() { return _CallbackDebugElement.ToString(); }
        /// <summary>
        /// Wraps the same inner element as a behavior-extension wrapper for callers that need the
        /// base type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_CallbackDebugElement); }
        /// <summary>
        /// Returns the inner element's framework type. GetWrappedType below returns the wrapper's
        /// own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType() { return (System.Type)_CallbackDebugElement.GetType(); }
        /// <summary>
        /// Uses object.GetType on this wrapper, so the answer is the wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Returns the stored reference, the same one the conversion to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _CallbackDebugElement; }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_CallbackDebugElement); }
        /// <summary>
        /// Builds the ClrObject from the inner element, matching the conversion operator to
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_CallbackDebugElement); }
    }
}
