/*
 * Wraps a System.ServiceModel configuration element whose one setting is the importer type name,
 * kept as a string in the Type property. Three constructors build a new inner element, either
 * empty, from a name or from a Type, and two adopt an existing one. As with the other element
 * wrappers, every member forwards to the single inner element, so no state lives in the wrapper.
 * Conversions to and from the inner type and ClrObject turn null into null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Name: WsdlImporterElement
	/// Namespace: System.ServiceModel.Configuration
	/// Assembly: System.ServiceModel.dll
    /// BaseType: ConfigurationElement
    /// ImplementedInterfaces: 
    /// </summary>
    public class WsdlImporterElement : IClrObject 
    {
        #region PRIVATE FIELDS
        /// <summary>
        /// The only state; it is set by a constructor and read by every member below.
        /// </summary>
        private System.ServiceModel.Configuration.WsdlImporterElement _WsdlImporterElement;
        
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// Keeps the given element without checking for null; a null here surfaces as
        /// NullReferenceException on the first member call.
        /// </summary>
        public WsdlImporterElement(System.ServiceModel.Configuration.WsdlImporterElement wsdlImporterElement)
        {
            _WsdlImporterElement = wsdlImporterElement;
        }
        
        public WsdlImporterElement() {
            _WsdlImporterElement = new System.ServiceModel.Configuration.WsdlImporterElement();
        }
        
        /// <summary>
        /// Hands the type name to the inner constructor; any checking of the name happens there.
        /// </summary>
        public WsdlImporterElement(string type) {
            _WsdlImporterElement = new System.ServiceModel.Configuration.WsdlImporterElement((string) type);
        }
        
        /// <summary>
        /// Passes the Type object to the inner constructor, which works out the stored name; the
        /// Type property then reads it back as a string.
        /// </summary>
        public WsdlImporterElement(Type type) {
            _WsdlImporterElement = new System.ServiceModel.Configuration.WsdlImporterElement((System.Type) type);
        }
        
        /// <summary>
        /// Gets the inner element out of the ConfigurationElement wrapper with ClrUtils.UnWrap and
        /// adopts it through the first constructor.
        /// </summary>
        public WsdlImporterElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WsdlImporterElement>(configurationelement)) {
        }
        
        #endregion
        
        #region PUBLIC PROPERTIES
        [DispId(0)]
        public string Type
        {
            // Reads and writes the type name directly on the inner element; this wrapper does not
            // resolve or load the named type.
            get { return _WsdlImporterElement.Type;  }
            set { _WsdlImporterElement.Type = value;  }
        }
        [DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return _WsdlImporterElement.LockAttributes; }
        }
        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _WsdlImporterElement.LockAllAttributesExcept; }
        }
        [DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get { return _WsdlImporterElement.LockElements; }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _WsdlImporterElement.LockAllElementsExcept; }
        }
        [DispId(5)]
        public bool LockItem
        {
            // LockItem is the one lock setting with a setter here; the lock collections above can
            // only be read.
            get { return _WsdlImporterElement.LockItem;  }
            set { _WsdlImporterElement.LockItem = value;  }
        }
        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get { return _WsdlImporterElement.ElementInformation; }
        }
        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _WsdlImporterElement.CurrentConfiguration; }
        }
        
        #endregion
        #region PUBLIC METHODS
        [DispId(8)]
        public bool IsReadOnly() {
            return _WsdlImporterElement.IsReadOnly();
        }
        [DispId(9)]
        public override bool Equals(object compareTo) {
            // compareTo is unwrapped before comparison, so the inner element's Equals sees a
            // System object even when a wrapper is passed.
            return _WsdlImporterElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(10)]
        public bool Equals(ClrObject compareTo) {
            return _WsdlImporterElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(11)]
        public override int GetHashCode() {
            // Taken from the inner element so that equal inner elements hash alike, as Equals
            // requires.
            return _WsdlImporterElement.GetHashCode();
        }
        [DispId(12)]
        public override string ToString() {
            return _WsdlImporterElement.ToString();
        }
        [DispId(13)]
        public ConfigurationElement AsConfigurationElement() {
            // Wraps the inner element as the base ConfigurationElement type through ClrUtils.Wrap.
            return ClrUtils.Wrap<ConfigurationElement>(_WsdlImporterElement);
        }
        [DispId(14)]
        public Type GetType() {
            // Returns the inner element's type, hiding object.GetType for callers that use this
            // wrapper type.
            return _WsdlImporterElement.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType() {
            // Returns the runtime type of this wrapper, as object.GetType would.
            return base.GetType();
        }
        [DispId(16)]
        public object Unwrap() {
            // Returns the stored inner element itself, not a copy.
            return _WsdlImporterElement;
        }
        [DispId(17)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_WsdlImporterElement);
        }
        [DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_WsdlImporterElement);
        }
        
        #endregion
        #region CONVERSION OPERATORS
        public static implicit operator WsdlImporterElement(System.ServiceModel.Configuration.WsdlImporterElement wsdlImporterElement)
        {
            // Each non-null element is given a new wrapper, and null stays null.
            return wsdlImporterElement == null ? default(WsdlImporterElement) : new WsdlImporterElement((System.ServiceModel.Configuration.WsdlImporterElement) wsdlImporterElement);
        }
        
        public static implicit operator System.ServiceModel.Configuration.WsdlImporterElement(WsdlImporterElement wsdlImporterElement)
        {
            // Returns the stored inner element, or null for a null wrapper.
            return wsdlImporterElement == null ? default(System.ServiceModel.Configuration.WsdlImporterElement) : wsdlImporterElement._WsdlImporterElement;
        }
        
        public static implicit operator WsdlImporterElement(ClrObject rObject) {
            // Null gives null; otherwise the unwrapped object must be this inner type or the cast
            // throws InvalidCastException.
            return (ClrObject) rObject == null ? default(WsdlImporterElement) : new WsdlImporterElement((System.ServiceModel.Configuration.WsdlImporterElement) ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(WsdlImporterElement wsdlImporterElement) {
            // The ClrObject handle is made from the inner element rather than from this wrapper.
            return wsdlImporterElement == null ? default(ClrObject) : ClrUtils.AsClrObject(wsdlImporterElement._WsdlImporterElement);
        }
        
        #endregion
    }
}
