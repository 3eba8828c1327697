/*
 * Wraps a single System.ServiceModel.Configuration.ExtensionElement behind a COM-visible surface:
 * every property and method forwards to one wrapped instance held in _ExtensionElement. Implicit
 * conversions move between the wrapper, the raw element and ClrObject, and each maps null to null.
 * The IClrObject members hand the raw instance back out. Results that are themselves configuration
 * objects are cast into the library's own wrapper types before they are returned.
 */
using System;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;


namespace VallaRel.ServiceModel.Configuration
{
    public class ExtensionElement : IClrObject
    {
        /// <summary>
        /// The wrapped element that every member reads or writes through; only the constructors
        /// assign it.
        /// </summary>
        private System.ServiceModel.Configuration.ExtensionElement _ExtensionElement;

        /// <summary>
        /// Shares the caller's instance rather than creating one, so changes made through either
        /// side are seen by both. A null argument is stored as is, and later member calls then
        /// throw NullReferenceException.
        /// </summary>
        public ExtensionElement(System.ServiceModel.Configuration.ExtensionElement extensionElement)
         {
            _ExtensionElement = extensionElement;
        }

        public ExtensionElement() { _ExtensionElement = new System.ServiceModel.Configuration.ExtensionElement(); }

        public ExtensionElement(string name) { _ExtensionElement = new System.ServiceModel.Configuration.ExtensionElement(name); }

        public ExtensionElement(string name, string type) { _ExtensionElement = new System.ServiceModel.Configuration.ExtensionElement(name, type); }

        /// <summary>
        /// Extracts the underlying ExtensionElement from a ConfigurationElement wrapper with
        /// ClrUtils.UnWrap, then chains to the sharing constructor above.
        /// </summary>
        public ExtensionElement(ConfigurationElement configurationelement)
         : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ExtensionElement>(configurationelement)) { }

        /// <summary>
        /// Each conversion from a raw element builds a new wrapper, so converting the same element
        /// twice gives two distinct wrapper objects around one shared instance.
        /// </summary>
        public static implicit operator ExtensionElement(System.ServiceModel.Configuration.ExtensionElement extensionElement) { return extensionElement == null ? null : new ExtensionElement(extensionElement); }
        public static implicit operator System.ServiceModel.Configuration.ExtensionElement(ExtensionElement extensionElement) { return extensionElement == null ? null : extensionElement._ExtensionElement; }

        /// <summary>
        /// The object unwrapped from the ClrObject is cast explicitly, so anything other than an
        /// ExtensionElement throws InvalidCastException here.
        /// </summary>
        public static implicit operator ExtensionElement(ClrObject rObject) { return rObject == null ? null : new ExtensionElement((System.ServiceModel.Configuration.ExtensionElement)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(ExtensionElement extensionElement) { return extensionElement == null ? null : ClrUtils.AsClrObject(extensionElement._ExtensionElement); }
        #region public properties

        /// <summary>
        /// The DispId values give late-bound COM callers fixed member numbers; renumbering or
        /// reusing one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _ExtensionElement.Name; }
            set { _ExtensionElement.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Type
        {
            get { return _ExtensionElement.Type; }
            set { _ExtensionElement.Type = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            // The lock collection returned by the wrapped element is converted into the
            // ConfigurationLockCollection wrapper type used by this library.
            get { return (ConfigurationLockCollection)_ExtensionElement.LockAttributes; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_ExtensionElement.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_ExtensionElement.LockElements; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_ExtensionElement.LockAllElementsExcept; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get { return _ExtensionElement.LockItem; }
            set { _ExtensionElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_ExtensionElement.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_ExtensionElement.CurrentConfiguration; }
        }

        #endregion public properties

        #region public methods

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly() { return _ExtensionElement.IsReadOnly(); }
        /// <summary>
        /// The wrapped element is compared against whatever ClrUtils.UnwrapObject returns for the
        /// argument, not against the argument itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo) { return _ExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo) { return _ExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Forwarded to the same wrapped instance as Equals, so the hash stays consistent with the
        /// equality above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() { return _ExtensionElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() { return _ExtensionElement.ToString(); }
        /// <summary>
        /// Passes the wrapped element to ClrUtils.Wrap to present it under the base
        /// ConfigurationElement wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationElement AsConfigurationElement() { return ClrUtils.Wrap<ConfigurationElement>(_ExtensionElement); }
        /// <summary>
        /// Returns the runtime type of the wrapped element; GetWrappedType below returns the type
        /// of this wrapper object instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType() { return (Type)_ExtensionElement.GetType(); }
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }

        #endregion public methods

        #region interface IClrObject

        /// <summary>
        /// Returns the stored instance itself, the same one that every forwarding member uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() { return _ExtensionElement; }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ExtensionElement); }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ExtensionElement); }

        #endregion

    }
}
