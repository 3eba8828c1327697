/*
 * Wraps a WCF configuration element that groups two child elements, Certificate and
 * Authentication, and forwards every member to the one native
 * X509InitiatorCertificateServiceElement it holds. Implicit conversions link the wrapper with the
 * native type and with ClrObject, and each maps null to null. The native-to-wrapper conversion
 * creates a new wrapper on every call. ServiceCredentialsElement.ClientCertificate relies on that
 * conversion, so each read of that property yields a fresh wrapper over the same native element.
 * DispId attributes fix one dispatch ID per public member, numbered from 0.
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
    /// Members act on the wrapped native element; only GetWrappedType reports something about the
    /// wrapper itself.
    /// </summary>
    public class X509InitiatorCertificateServiceElement : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors, so all reads and writes here hit this one native
        /// instance, which may also be shared with a parent element or other wrappers.
        /// </summary>
        private System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement _X509InitiatorCertificateServiceElement;

        // Constructed from a native object
        public X509InitiatorCertificateServiceElement(System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement x509InitiatorCertificateServiceElement)
        {
            // Keeps the reference without a null check; the native-to-wrapper conversion below
            // tests for null before it calls this.
            _X509InitiatorCertificateServiceElement = x509InitiatorCertificateServiceElement;
        }
        
        // Default constructor
        public X509InitiatorCertificateServiceElement()
        {
            // Builds a new native element held by this wrapper alone until it is handed out
            // through Unwrap or a conversion.
            _X509InitiatorCertificateServiceElement = new System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement();
        }
        
        // Constructed from the equivalent managed class
        public X509InitiatorCertificateServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement>(configurationelement)) {}

        // For internal getting and setting of the native object        
        public static implicit operator X509InitiatorCertificateServiceElement(System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement x509InitiatorCertificateServiceElement)
        {
            // Returns null for null, otherwise a new wrapper each time; two calls on one element
            // give distinct wrappers whose GetHashCode results match because hashing forwards to
            // the native element.
            if (x509InitiatorCertificateServiceElement != null)
                return new X509InitiatorCertificateServiceElement(x509InitiatorCertificateServiceElement);
            else
                return null;
        }
        
        // For internal getting and setting of the native object
        public static implicit operator System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement(X509InitiatorCertificateServiceElement x509InitiatorCertificateServiceElement)
        {
            // Gives back the stored reference itself, so Copy and any other native call act on the
            // live element, not on a copy.
            if (x509InitiatorCertificateServiceElement != null)
                return x509InitiatorCertificateServiceElement._X509InitiatorCertificateServiceElement;
            else
                return null;
        }
        
        // For passing through a ClrObject constructed in unmanged code
        public static implicit operator X509InitiatorCertificateServiceElement(ClrObject rObject)
        {
            // The unwrapped object is cast to the native type; a ClrObject carrying another type
            // raises InvalidCastException here.
            if (rObject != null)
                return new X509InitiatorCertificateServiceElement((System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        // For passing through a ClrObject to unmanged code
        public static implicit operator ClrObject(X509InitiatorCertificateServiceElement x509InitiatorCertificateServiceElement)
        {
            // Hands the native element, not the wrapper, to ClrUtils.AsClrObject, and skips that
            // call for a null wrapper.
            if (x509InitiatorCertificateServiceElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(x509InitiatorCertificateServiceElement._X509InitiatorCertificateServiceElement);
            else
                return null;
        }
        
        // Properties and methods
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public  VallaRel.ServiceModel.Configuration.X509ClientCertificateCredentialsElement Certificate
        {
            // The native child element is converted to its wrapper type by this cast;
            // Authentication below follows the same pattern.
            get { return (X509ClientCertificateCredentialsElement)_X509InitiatorCertificateServiceElement.Certificate; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public  VallaRel.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement Authentication
        {
            get { return (X509ClientCertificateAuthenticationElement)_X509InitiatorCertificateServiceElement.Authentication; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Lock collections are returned as VallaRel.Configuration wrappers obtained by cast,
            // like the child elements.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509InitiatorCertificateServiceElement.LockAttributes; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509InitiatorCertificateServiceElement.LockAllAttributesExcept; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509InitiatorCertificateServiceElement.LockElements; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509InitiatorCertificateServiceElement.LockAllElementsExcept; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public  bool LockItem
        {
            get { return _X509InitiatorCertificateServiceElement.LockItem; }
            // Writes straight through to the native element's LockItem with no check in the
            // wrapper.
            set { _X509InitiatorCertificateServiceElement.LockItem = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public  VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_X509InitiatorCertificateServiceElement.ElementInformation; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_X509InitiatorCertificateServiceElement.CurrentConfiguration; }
        }
                                                
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public  void Copy(X509InitiatorCertificateServiceElement from)
        {
            // The cast uses the implicit operator above to reach the argument's native element; a
            // null wrapper reaches the native Copy as null.
            _X509InitiatorCertificateServiceElement.Copy((System.ServiceModel.Configuration.X509InitiatorCertificateServiceElement)from);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public  bool IsReadOnly()
        {
            return _X509InitiatorCertificateServiceElement.IsReadOnly();
        }
                        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public  override bool Equals(object compareTo)
        {
            // ClrUtils.UnwrapObject is applied to the argument before the native Equals runs, so
            // the result is the native element's own comparison.
            return _X509InitiatorCertificateServiceElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public  bool Equals(ClrObject compareTo)
        {
            // ClrObject overload, taking the same unwrap-then-compare path.
            return _X509InitiatorCertificateServiceElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public  override int GetHashCode()
        {
            // Forwards to the native hash, keeping it in step with the forwarded Equals.
            return _X509InitiatorCertificateServiceElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public  override string ToString()
        {
            return _X509InitiatorCertificateServiceElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public  VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Exposes the same native element as a ConfigurationElement wrapper; the
            // ConfigurationElement constructor above accepts such a wrapper back.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509InitiatorCertificateServiceElement);
        }

        // Methods inherited from System.Object
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public new  VallaRel.Type GetType()
        {
            // Hides object.GetType so callers see the native element's type, converted to
            // VallaRel.Type on return.
            return (System.Type)_X509InitiatorCertificateServiceElement.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public  System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this yields the wrapper class's type.
            return (System.Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public  object Unwrap()
        {
            // Returns the live native element, shared with every wrapper built around it.
            return _X509InitiatorCertificateServiceElement;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public  IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_X509InitiatorCertificateServiceElement);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public  ClrObject AsClrObject()
        {
            // Matches the wrapper-to-ClrObject conversion, minus its null check, because the field
            // is used directly.
            return VallaRel.Common.ClrUtils.AsClrObject(_X509InitiatorCertificateServiceElement);
        }        
        
    } // End of class
    
    
} // End of namespace
