/*
 * Wraps a WCF configuration element that describes where a service certificate is to be found: a
 * store location, a store name, a search type and a value to search for. Each property and method
 * forwards to the one native X509RecipientCertificateServiceElement held in a private field, and
 * setters write through with no checks in the wrapper. Implicit conversions link the wrapper, the
 * native type and ClrObject, mapping null to null, and
 * ServiceCredentialsElement.ServiceCertificate uses the native-to-wrapper one, so each read of
 * that property gives a new wrapper. DispId attributes number the public members from 0.
 */
using System;
using VallaRel.Configuration;
using VallaRel.Common;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Everything except GetWrappedType acts on the wrapped native element rather than on this
    /// wrapper.
    /// </summary>
    public class X509RecipientCertificateServiceElement : IClrObject
    {
        /// <summary>
        /// Set only in the constructors; every accessor below reads or writes this one instance, so
        /// edits through Unwrap, or through another wrapper over the same element, show up here.
        /// </summary>
        private System.ServiceModel.Configuration.X509RecipientCertificateServiceElement _X509RecipientCertificateServiceElement;

        // Constructed from a native object
        public X509RecipientCertificateServiceElement(System.ServiceModel.Configuration.X509RecipientCertificateServiceElement x509RecipientCertificateServiceElement)
        {
            // No null check is made here; the native-to-wrapper conversion tests for null before
            // calling.
            _X509RecipientCertificateServiceElement = x509RecipientCertificateServiceElement;
        }
        
        // Default constructor
        public X509RecipientCertificateServiceElement()
        {
            // Starts from a new native element whose lookup settings have their native defaults
            // until the setters below change them.
            _X509RecipientCertificateServiceElement = new System.ServiceModel.Configuration.X509RecipientCertificateServiceElement();
        }
        
        // Constructed from the equivalent managed class
        public X509RecipientCertificateServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509RecipientCertificateServiceElement>(configurationelement)) {}

        // For internal getting and setting of the native object        
        public static implicit operator X509RecipientCertificateServiceElement(System.ServiceModel.Configuration.X509RecipientCertificateServiceElement x509RecipientCertificateServiceElement)
        {
            // Null in, null out; otherwise a fresh wrapper per call, so two reads of
            // ServiceCredentialsElement.ServiceCertificate give different wrapper objects over one
            // native element.
            if (x509RecipientCertificateServiceElement != null)
                return new X509RecipientCertificateServiceElement(x509RecipientCertificateServiceElement);
            else
                return null;
        }
        
        // For internal getting and setting of the native object
        public static implicit operator System.ServiceModel.Configuration.X509RecipientCertificateServiceElement(X509RecipientCertificateServiceElement x509RecipientCertificateServiceElement)
        {
            // Returns the held reference, not a copy, which is what lets Copy pass the argument's
            // live element to the native method.
            if (x509RecipientCertificateServiceElement != null)
                return x509RecipientCertificateServiceElement._X509RecipientCertificateServiceElement;
            else
                return null;
        }
        
        // For passing through a ClrObject constructed in unmanged code
        public static implicit operator X509RecipientCertificateServiceElement(ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast to the native type, so a ClrObject
            // holding anything else throws InvalidCastException.
            if (rObject != null)
                return new X509RecipientCertificateServiceElement((System.ServiceModel.Configuration.X509RecipientCertificateServiceElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        // For passing through a ClrObject to unmanged code
        public static implicit operator ClrObject(X509RecipientCertificateServiceElement x509RecipientCertificateServiceElement)
        {
            // ClrUtils.AsClrObject receives the native element, not this wrapper; for a null
            // wrapper the call is skipped and null returned.
            if (x509RecipientCertificateServiceElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(x509RecipientCertificateServiceElement._X509RecipientCertificateServiceElement);
            else
                return null;
        }
        
        // Properties and methods
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public  string FindValue
        {
            // FindValue, X509FindType, StoreLocation and StoreName together describe a certificate
            // lookup; these accessors only store the settings, and no search happens in the
            // wrapper.
            get { return _X509RecipientCertificateServiceElement.FindValue; }
            set { _X509RecipientCertificateServiceElement.FindValue = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public  System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation
        {
            // The cast is to the property's own enum type and changes nothing, so the enum is
            // returned as is rather than wrapped.
            get { return (System.Security.Cryptography.X509Certificates.StoreLocation)_X509RecipientCertificateServiceElement.StoreLocation; }
            // The wrapper passes any enum value straight to the native setter, including a numeric
            // value that names no defined member; StoreName and X509FindType below behave alike.
            set { _X509RecipientCertificateServiceElement.StoreLocation = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public  System.Security.Cryptography.X509Certificates.StoreName StoreName
        {
            get { return (System.Security.Cryptography.X509Certificates.StoreName)_X509RecipientCertificateServiceElement.StoreName; }
            set { _X509RecipientCertificateServiceElement.StoreName = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public  System.Security.Cryptography.X509Certificates.X509FindType X509FindType
        {
            // Read back exactly as the native element holds it, so a value set and then read
            // round-trips unchanged unless the native property alters it.
            get { return (System.Security.Cryptography.X509Certificates.X509FindType)_X509RecipientCertificateServiceElement.X509FindType; }
            set { _X509RecipientCertificateServiceElement.X509FindType = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Lock collections come back as VallaRel.Configuration wrappers through a cast.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509RecipientCertificateServiceElement.LockAttributes; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509RecipientCertificateServiceElement.LockAllAttributesExcept; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509RecipientCertificateServiceElement.LockElements; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509RecipientCertificateServiceElement.LockAllElementsExcept; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public  bool LockItem
        {
            get { return _X509RecipientCertificateServiceElement.LockItem; }
            // Writes directly to the native LockItem, with no check in the wrapper.
            set { _X509RecipientCertificateServiceElement.LockItem = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public  VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_X509RecipientCertificateServiceElement.ElementInformation; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_X509RecipientCertificateServiceElement.CurrentConfiguration; }
        }
                                                
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public  void Copy(X509RecipientCertificateServiceElement from)
        {
            // The implicit operator turns the argument into its native element, or null for a null
            // wrapper, before the native Copy runs.
            _X509RecipientCertificateServiceElement.Copy((System.ServiceModel.Configuration.X509RecipientCertificateServiceElement)from);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public  bool IsReadOnly()
        {
            return _X509RecipientCertificateServiceElement.IsReadOnly();
        }
                        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public  override bool Equals(object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject and the native Equals decides; the
            // wrapper adds no comparison of its own.
            return _X509RecipientCertificateServiceElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public  bool Equals(ClrObject compareTo)
        {
            // ClrObject overload, taking the same unwrap-then-compare path.
            return _X509RecipientCertificateServiceElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public  override int GetHashCode()
        {
            // Forwarding keeps the hash consistent with the forwarded Equals, e.g. two wrappers
            // over one native element give the same code.
            return _X509RecipientCertificateServiceElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public  override string ToString()
        {
            return _X509RecipientCertificateServiceElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public  VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Presents the same native element as a ConfigurationElement wrapper, which the
            // ConfigurationElement constructor above can take back.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509RecipientCertificateServiceElement);
        }

        // Methods inherited from System.Object
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public new  VallaRel.Type GetType()
        {
            // Hides object.GetType so callers see the native element's runtime type, converted
            // from System.Type to VallaRel.Type on return.
            return (System.Type)_X509RecipientCertificateServiceElement.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public  System.Type GetWrappedType()
        {
            // base.GetType() resolves to object.GetType, so this reports the wrapper class's own
            // type.
            return (System.Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public  object Unwrap()
        {
            // The live native reference; setters on it change what FindValue and the other
            // accessors return here.
            return _X509RecipientCertificateServiceElement;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public  IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_X509RecipientCertificateServiceElement);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public  ClrObject AsClrObject()
        {
            // Same call as the wrapper-to-ClrObject conversion, without its null check, because
            // the field is used directly.
            return VallaRel.Common.ClrUtils.AsClrObject(_X509RecipientCertificateServiceElement);
        }        
        
    } // End of class
    
    
} // End of namespace
