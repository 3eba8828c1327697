/*
 * Wraps a WCF service credentials configuration element so that late-bound or unmanaged callers
 * can reach it. Every property and method forwards to the one native
 * System.ServiceModel.Configuration.ServiceCredentialsElement held in a private field. Implicit
 * conversions move values between the wrapper, the native element and ClrObject, and each maps
 * null to null. Child elements are handed out through casts to their own wrapper types, so a
 * caller can walk the credentials tree through wrappers alone. DispId attributes give each public
 * member a fixed dispatch ID, numbered from 0 in declaration order, so moving or renumbering a
 * member changes the ID that IDispatch callers use.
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
    /// The IClrObject-style members at the end act on the wrapped native element, not on this
    /// wrapper; GetWrappedType is the one exception.
    /// </summary>
    public class ServiceCredentialsElement : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so every member reads and writes this one
        /// instance, and changes made through the object returned by Unwrap show up here too.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceCredentialsElement _ServiceCredentialsElement;

        // Constructed from a native object
        public ServiceCredentialsElement(System.ServiceModel.Configuration.ServiceCredentialsElement serviceCredentialsElement)
        {
            // Stores the reference as given, with no null check; the native-to-wrapper conversion
            // below tests for null before it calls this.
            _ServiceCredentialsElement = serviceCredentialsElement;
        }
        
        // Default constructor
        public ServiceCredentialsElement()
        {
            // Creates a fresh native element that no other object references yet, so this wrapper
            // is its only holder until Unwrap or a conversion hands it out.
            _ServiceCredentialsElement = new System.ServiceModel.Configuration.ServiceCredentialsElement();
        }
        
        // Constructed from the equivalent managed class
        public ServiceCredentialsElement(BehaviorExtensionElement behaviorextensionelement): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceCredentialsElement>(behaviorextensionelement)) {}

        // For internal getting and setting of the native object        
        public static implicit operator ServiceCredentialsElement(System.ServiceModel.Configuration.ServiceCredentialsElement serviceCredentialsElement)
        {
            // Null maps to null, so a missing native element stays missing rather than becoming a
            // wrapper around null. Each call builds a new wrapper, so two conversions of one
            // element give two wrapper objects that still share a hash code through GetHashCode.
            if (serviceCredentialsElement != null)
                return new ServiceCredentialsElement(serviceCredentialsElement);
            else
                return null;
        }
        
        // For internal getting and setting of the native object
        public static implicit operator System.ServiceModel.Configuration.ServiceCredentialsElement(ServiceCredentialsElement serviceCredentialsElement)
        {
            // Returns the stored reference itself, not a copy, so edits made on the result change
            // the element that this wrapper exposes.
            if (serviceCredentialsElement != null)
                return serviceCredentialsElement._ServiceCredentialsElement;
            else
                return null;
        }
        
        // For passing through a ClrObject constructed in unmanged code
        public static implicit operator ServiceCredentialsElement(ClrObject rObject)
        {
            // Whatever ClrUtils.UnwrapObject returns is cast to the native type, so an object of
            // any other type fails with InvalidCastException instead of producing a wrapper.
            if (rObject != null)
                return new ServiceCredentialsElement((System.ServiceModel.Configuration.ServiceCredentialsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        // For passing through a ClrObject to unmanged code
        public static implicit operator ClrObject(ServiceCredentialsElement serviceCredentialsElement)
        {
            // Passes the native element, not this wrapper, to ClrUtils.AsClrObject; a null wrapper
            // returns null without making that call.
            if (serviceCredentialsElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(serviceCredentialsElement._ServiceCredentialsElement);
            else
                return null;
        }
        
        // Properties and methods
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public  string Type
        {
            get { return _ServiceCredentialsElement.Type; }
            // Writes go straight to the native element; the wrapper adds no checks, so any
            // validation comes from the native property.
            set { _ServiceCredentialsElement.Type = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public  VallaRel.ServiceModel.Configuration.X509InitiatorCertificateServiceElement ClientCertificate
        {
            // The cast runs the implicit operator of X509InitiatorCertificateServiceElement, so
            // each read builds a new wrapper around the native child, or returns null if the
            // native property is null.
            get { return (X509InitiatorCertificateServiceElement)_ServiceCredentialsElement.ClientCertificate; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public  VallaRel.ServiceModel.Configuration.X509RecipientCertificateServiceElement ServiceCertificate
        {
            // Converted the same way through the X509RecipientCertificateServiceElement operator,
            // so each read is a new wrapper over the same native child.
            get { return (X509RecipientCertificateServiceElement)_ServiceCredentialsElement.ServiceCertificate; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public  VallaRel.ServiceModel.Configuration.UserNameServiceElement UserNameAuthentication
        {
            // The cast converts the native child to its wrapper type; WindowsAuthentication, Peer,
            // IssuedTokenAuthentication and SecureConversationAuthentication below follow the same
            // pattern.
            get { return (UserNameServiceElement)_ServiceCredentialsElement.UserNameAuthentication; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public  bool UseIdentityConfiguration
        {
            get { return _ServiceCredentialsElement.UseIdentityConfiguration; }
            set { _ServiceCredentialsElement.UseIdentityConfiguration = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public  string IdentityConfiguration
        {
            get { return _ServiceCredentialsElement.IdentityConfiguration; }
            set { _ServiceCredentialsElement.IdentityConfiguration = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public  VallaRel.ServiceModel.Configuration.WindowsServiceElement WindowsAuthentication
        {
            get { return (WindowsServiceElement)_ServiceCredentialsElement.WindowsAuthentication; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public  VallaRel.ServiceModel.Configuration.PeerCredentialElement Peer
        {
            get { return (PeerCredentialElement)_ServiceCredentialsElement.Peer; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public  VallaRel.ServiceModel.Configuration.IssuedTokenServiceElement IssuedTokenAuthentication
        {
            get { return (IssuedTokenServiceElement)_ServiceCredentialsElement.IssuedTokenAuthentication; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public  VallaRel.ServiceModel.Configuration.SecureConversationServiceElement SecureConversationAuthentication
        {
            get { return (SecureConversationServiceElement)_ServiceCredentialsElement.SecureConversationAuthentication; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public  System.Type BehaviorType
        {
            // The native value is already a System.Type, so this cast changes nothing; unlike the
            // child elements, the type is returned unwrapped.
            get { return (System.Type)_ServiceCredentialsElement.BehaviorType; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public  string ConfigurationElementName
        {
            get { return _ServiceCredentialsElement.ConfigurationElementName; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Each of the four lock collections is returned as the VallaRel.Configuration wrapper
            // type, obtained by a cast as with the child elements.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceCredentialsElement.LockAttributes; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceCredentialsElement.LockAllAttributesExcept; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceCredentialsElement.LockElements; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_ServiceCredentialsElement.LockAllElementsExcept; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public  bool LockItem
        {
            get { return _ServiceCredentialsElement.LockItem; }
            // Setting this writes straight to the native element's LockItem.
            set { _ServiceCredentialsElement.LockItem = value; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public  VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_ServiceCredentialsElement.ElementInformation; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_ServiceCredentialsElement.CurrentConfiguration; }
        }
                                                
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public  void CopyFrom(ServiceModelExtensionElement from)
        {
            // The argument is cast to the native ServiceModelExtensionElement first, so the native
            // CopyFrom receives a WCF element and never a wrapper.
            _ServiceCredentialsElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public  bool IsReadOnly()
        {
            return _ServiceCredentialsElement.IsReadOnly();
        }
                        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public  override bool Equals(object compareTo)
        {
            // The argument goes through ClrUtils.UnwrapObject and the result is passed to the
            // native Equals, so the answer is whatever the native element decides for that object.
            return _ServiceCredentialsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public  bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject arguments that follows the same unwrap-then-compare path as
            // the object overload.
            return _ServiceCredentialsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public  override int GetHashCode()
        {
            // Forwards to the native hash, so two wrappers made from one native element by the
            // implicit conversion give the same code.
            return _ServiceCredentialsElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public  override string ToString()
        {
            return _ServiceCredentialsElement.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public  BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Views the same native element as its base configuration type; the
            // BehaviorExtensionElement constructor takes such a wrapper back through
            // ClrUtils.UnWrap.
            return VallaRel.Common.ClrUtils.Wrap<BehaviorExtensionElement>(_ServiceCredentialsElement);
        }

        // Methods inherited from System.Object
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public new  VallaRel.Type GetType()
        {
            // Hides object.GetType, so dispatch callers see the native element's runtime type
            // rather than the wrapper's; the System.Type is then converted to VallaRel.Type on
            // return.
            return (System.Type)_ServiceCredentialsElement.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public  System.Type GetWrappedType()
        {
            // base.GetType() resolves to object.GetType, so this returns the wrapper class's own
            // runtime type, the counterpart of GetType above.
            return (System.Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public  object Unwrap()
        {
            // Returns the live native reference; changes through it are seen by this wrapper and
            // by any other wrapper around the same element.
            return _ServiceCredentialsElement;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public  IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceCredentialsElement);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public  ClrObject AsClrObject()
        {
            // Same call as the wrapper-to-ClrObject conversion, but without its null check, since
            // the field is used directly.
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceCredentialsElement);
        }        
        
    } // End of class
    
    
} // End of namespace
