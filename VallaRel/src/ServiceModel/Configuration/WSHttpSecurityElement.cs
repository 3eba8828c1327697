/*
 * Wraps the security part of a WS-HTTP binding configuration element;
 * WSHttpBindingElement.Security hands out these wrappers through the implicit operator below. One
 * inner element holds all state. Mode and LockItem are read and written straight on it, while
 * Transport, Message and the lock collections are read-only views of its values. Equality, hashing
 * and text all come from the inner element, and conversions to and from the inner type and
 * ClrObject map null to null.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Name: WSHttpSecurityElement
	/// Namespace: System.ServiceModel.Configuration
	/// Assembly: System.ServiceModel.dll
    /// BaseType: ServiceModelConfigurationElement
    /// ImplementedInterfaces: 
    /// </summary>
    public class WSHttpSecurityElement : IClrObject 
    {
        #region PRIVATE FIELDS
        /// <summary>
        /// The wrapped security element; only the constructors assign it, and every member reads
        /// through it.
        /// </summary>
        private System.ServiceModel.Configuration.WSHttpSecurityElement _WSHttpSecurityElement;
        
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// Adopts the given element without a null check, so a null argument only fails later, when
        /// a member dereferences it.
        /// </summary>
        public WSHttpSecurityElement(System.ServiceModel.Configuration.WSHttpSecurityElement wSHttpSecurityElement)
        {
            _WSHttpSecurityElement = wSHttpSecurityElement;
        }
        
        public WSHttpSecurityElement() {
            _WSHttpSecurityElement = new System.ServiceModel.Configuration.WSHttpSecurityElement();
        }
        
        /// <summary>
        /// Unwraps the base-type wrapper through ClrUtils.UnWrap and chains to the adopting
        /// constructor, so no new security element is made.
        /// </summary>
        public WSHttpSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WSHttpSecurityElement>(servicemodelconfigurationelement)) {
        }
        
        #endregion
        
        #region PUBLIC PROPERTIES
        /// <summary>
        /// Mode is passed through unchanged; which sub-elements matter for a given mode is decided
        /// outside this wrapper.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.SecurityMode Mode
        {
            get { return _WSHttpSecurityElement.Mode;  }
            set { _WSHttpSecurityElement.Mode = value;  }
        }
        [DispId(1)]
        public WSHttpTransportSecurityElement Transport
        {
            // Transport and Message have getters only, so the sub-elements can be edited through
            // what is returned but not replaced from here.
            get { return _WSHttpSecurityElement.Transport; }
        }
        [DispId(2)]
        public NonDualMessageSecurityOverHttpElement Message
        {
            get { return _WSHttpSecurityElement.Message; }
        }
        [DispId(3)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return _WSHttpSecurityElement.LockAttributes; }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _WSHttpSecurityElement.LockAllAttributesExcept; }
        }
        [DispId(5)]
        public ConfigurationLockCollection LockElements
        {
            get { return _WSHttpSecurityElement.LockElements; }
        }
        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _WSHttpSecurityElement.LockAllElementsExcept; }
        }
        [DispId(7)]
        public bool LockItem
        {
            get { return _WSHttpSecurityElement.LockItem;  }
            set { _WSHttpSecurityElement.LockItem = value;  }
        }
        [DispId(8)]
        public ElementInformation ElementInformation
        {
            get { return _WSHttpSecurityElement.ElementInformation; }
        }
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _WSHttpSecurityElement.CurrentConfiguration; }
        }
        
        #endregion
        #region PUBLIC METHODS
        [DispId(10)]
        public bool IsReadOnly() {
            return _WSHttpSecurityElement.IsReadOnly();
        }
        [DispId(11)]
        public override bool Equals(object compareTo) {
            // The argument is unwrapped by ClrUtils.UnwrapObject before the inner element
            // compares, so a wrapper and its inner object can be compared directly.
            return _WSHttpSecurityElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public bool Equals(ClrObject compareTo) {
            return _WSHttpSecurityElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public override int GetHashCode() {
            // Hashing defers to the inner element, keeping it in step with the Equals overloads
            // above.
            return _WSHttpSecurityElement.GetHashCode();
        }
        [DispId(14)]
        public override string ToString() {
            return _WSHttpSecurityElement.ToString();
        }
        [DispId(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
            // Builds the base-type view from the inner element via ClrUtils.Wrap, not from this
            // wrapper.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_WSHttpSecurityElement);
        }
        [DispId(16)]
        public Type GetType() {
            // Reports the wrapped System type; use GetWrappedType below for the wrapper's own
            // type.
            return _WSHttpSecurityElement.GetType();
        }
        [DispId(17)]
        public Type GetWrappedType() {
            // Calls object.GetType on the wrapper itself, so the result is this VallaRel class.
            return base.GetType();
        }
        [DispId(18)]
        public object Unwrap() {
            // Exposes the live inner element; edits to it are seen through every wrapper that
            // holds it.
            return _WSHttpSecurityElement;
        }
        [DispId(19)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_WSHttpSecurityElement);
        }
        [DispId(20)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_WSHttpSecurityElement);
        }
        
        #endregion
        #region CONVERSION OPERATORS
        public static implicit operator WSHttpSecurityElement(System.ServiceModel.Configuration.WSHttpSecurityElement wSHttpSecurityElement)
        {
            // Null maps to null; any other element gets a new wrapper on each conversion.
            return wSHttpSecurityElement == null ? default(WSHttpSecurityElement) : new WSHttpSecurityElement((System.ServiceModel.Configuration.WSHttpSecurityElement) wSHttpSecurityElement);
        }
        
        public static implicit operator System.ServiceModel.Configuration.WSHttpSecurityElement(WSHttpSecurityElement wSHttpSecurityElement)
        {
            // A null wrapper gives null; otherwise the stored element is returned as is.
            return wSHttpSecurityElement == null ? default(System.ServiceModel.Configuration.WSHttpSecurityElement) : wSHttpSecurityElement._WSHttpSecurityElement;
        }
        
        public static implicit operator WSHttpSecurityElement(ClrObject rObject) {
            // A null handle yields null; any other handle is unwrapped and cast, which throws
            // InvalidCastException if it holds something other than a security element.
            return (ClrObject) rObject == null ? default(WSHttpSecurityElement) : new WSHttpSecurityElement((System.ServiceModel.Configuration.WSHttpSecurityElement) ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(WSHttpSecurityElement wSHttpSecurityElement) {
            // Uses the inner element, not the wrapper, when building the ClrObject handle.
            return wSHttpSecurityElement == null ? default(ClrObject) : ClrUtils.AsClrObject(wSHttpSecurityElement._WSHttpSecurityElement);
        }
        
        #endregion
    }
}
