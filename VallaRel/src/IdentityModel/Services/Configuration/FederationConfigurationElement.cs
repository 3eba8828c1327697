/*
 * Wraps a System.IdentityModel.Services FederationConfigurationElement so the VallaRel object
 * layer can handle it. Each property and method forwards to the single held instance. Where a
 * member's type is a nested framework type, the value is converted to or from its VallaRel
 * counterpart by an explicit cast. Implicit operators let callers pass the wrapper, the raw
 * framework element or a ClrObject interchangeably, and each of them turns null into null. DispId
 * attributes give every member a fixed dispatch number for COM-style late binding.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Reflection;
using VallaRel.Xml;
using System.IdentityModel.Services;
using System.Configuration;
using System;
using System.Xml;

namespace VallaRel.IdentityModel.Services.Configuration
{
    public class FederationConfigurationElement : IClrObject
    {
        /// <summary>
        /// The framework element that every member reads from or writes to; it is set only by the
        /// constructors.
        /// </summary>
        private System.IdentityModel.Services.Configuration.FederationConfigurationElement _FederationConfigurationElement;
        
        /// <summary>
        /// Stores the given instance as is, with no null check, so a null here surfaces later as a
        /// NullReferenceException from whichever member is called first.
        /// </summary>
        public FederationConfigurationElement(System.IdentityModel.Services.Configuration.FederationConfigurationElement federationConfigurationElement) 
        {
        	_FederationConfigurationElement = federationConfigurationElement;
        }
        
        /// <summary>
        /// Creates a new framework element that only this wrapper holds until it is exposed through
        /// Unwrap or a conversion.
        /// </summary>
        public FederationConfigurationElement() 
        {
        	_FederationConfigurationElement = new System.IdentityModel.Services.Configuration.FederationConfigurationElement();
        }
        
        /// <summary>
        /// Uses ClrUtils.UnWrap to extract the framework element from a VallaRel
        /// ConfigurationElement, then chains to the storing constructor.
        /// </summary>
        public FederationConfigurationElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.Configuration.FederationConfigurationElement>(configurationelement)) {}
        
        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same object twice yields two
        /// distinct wrappers; Equals still treats them as equal because it compares the wrapped
        /// instances.
        /// </summary>
        public static implicit operator FederationConfigurationElement(System.IdentityModel.Services.Configuration.FederationConfigurationElement federationConfigurationElement) 
        {
            if (federationConfigurationElement != null)
            {
	            return new FederationConfigurationElement(federationConfigurationElement);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Hands back the held reference itself, so changes made through the returned object and
        /// through the wrapper act on the same element.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.Configuration.FederationConfigurationElement(FederationConfigurationElement federationConfigurationElement) 
        {
            if (federationConfigurationElement != null)
            {
	            return federationConfigurationElement._FederationConfigurationElement;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Unwraps the ClrObject through ClrUtils and then casts; the cast throws
        /// InvalidCastException if the unwrapped object is non-null and of another type.
        /// </summary>
        public static implicit operator FederationConfigurationElement(ClrObject rObject) 
        {
            if (rObject != null)            
            {
                return new FederationConfigurationElement((System.IdentityModel.Services.Configuration.FederationConfigurationElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else 
            {
                return null;
            }
        }
        
        /// <summary>
        /// Produces the same result as the AsClrObject method below, but also accepts a null
        /// wrapper and returns null for it.
        /// </summary>
        public static implicit operator ClrObject (FederationConfigurationElement federationConfigurationElement)
        {
            if (federationConfigurationElement != null)
	        {
	            return VallaRel.Common.ClrUtils.AsClrObject(federationConfigurationElement._FederationConfigurationElement);
	        }
	        else
	        {
	            return null;
	        }
        }
        /// <summary>
        /// Both accessors convert between the VallaRel and framework CookieHandlerElement by
        /// explicit casts, so assigning here replaces the child element on the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)] 
        public VallaRel.IdentityModel.Services.CookieHandlerElement CookieHandler
        {
            get
            {
                return (VallaRel.IdentityModel.Services.CookieHandlerElement)_FederationConfigurationElement.CookieHandler;
            }
            set
            {
                _FederationConfigurationElement.CookieHandler = (System.IdentityModel.Services.CookieHandlerElement)value;
            }
        }
        /// <summary>
        /// Converts between VallaRel.Xml.XmlElement and System.Xml.XmlElement in each direction,
        /// following the same pattern as the other element-valued properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)] 
        public VallaRel.Xml.XmlElement CustomElement
        {
            get
            {
                return (VallaRel.Xml.XmlElement)_FederationConfigurationElement.CustomElement;
            }
            set
            {
                _FederationConfigurationElement.CustomElement = (System.Xml.XmlElement)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)] 
        public VallaRel.IdentityModel.Services.ServiceCertificateElement ServiceCertificate
        {
            get
            {
                return (VallaRel.IdentityModel.Services.ServiceCertificateElement)_FederationConfigurationElement.ServiceCertificate;
            }
            set
            {
                _FederationConfigurationElement.ServiceCertificate = (System.IdentityModel.Services.ServiceCertificateElement)value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)] 
        public string Name
        {
            get
            {
                return _FederationConfigurationElement.Name;
            }
            set
            {
                _FederationConfigurationElement.Name = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)] 
        public string IdentityConfigurationName
        {
            get
            {
                return _FederationConfigurationElement.IdentityConfigurationName;
            }
            set
            {
                _FederationConfigurationElement.IdentityConfigurationName = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)] 
        public VallaRel.IdentityModel.Services.Configuration.WSFederationElement WsFederation
        {
            get
            {
                return (VallaRel.IdentityModel.Services.Configuration.WSFederationElement)_FederationConfigurationElement.WsFederation;
            }
            set
            {
                _FederationConfigurationElement.WsFederation = (System.IdentityModel.Services.Configuration.WSFederationElement)value;
            }
        }
        /// <summary>
        /// Read-only, with no setter, so the value can only be queried from the wrapped element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)] 
        public bool IsConfigured
        {
            get
            {
                return _FederationConfigurationElement.IsConfigured;
            }
        }
        /// <summary>
        /// This lock collection and the three that follow are read-only properties, each cast to
        /// the VallaRel ConfigurationLockCollection wrapper on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElement.LockAttributes;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElement.LockAllAttributesExcept;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElement.LockElements;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElement.LockAllElementsExcept;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)] 
        public bool LockItem
        {
            get
            {
                return _FederationConfigurationElement.LockItem;
            }
            set
            {
                _FederationConfigurationElement.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)] 
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_FederationConfigurationElement.ElementInformation;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)] 
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_FederationConfigurationElement.CurrentConfiguration;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)] 
        public bool IsReadOnly()
        {
            return _FederationConfigurationElement.IsReadOnly();
        }
        /// <summary>
        /// Unwraps the argument before comparing, so the framework's Equals sees the raw element
        /// whether the caller passed a wrapper or a framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)] 
        public override bool Equals(object compareTo)
        {
            return _FederationConfigurationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// An overload for ClrObject arguments that unwraps in the same way, so both Equals forms
        /// give the same answer for the same underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)] 
        public bool Equals(ClrObject compareTo)
        {
            return _FederationConfigurationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Forwards to the wrapped element so the hash code stays consistent with the unwrapping
        /// Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)] 
        public override int GetHashCode()
        {
            return _FederationConfigurationElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)] 
        public override string ToString()
        {
            return _FederationConfigurationElement.ToString();
        }
        /// <summary>
        /// Re-wraps the same instance as the base ConfigurationElement wrapper, which gives access
        /// to base-class members not forwarded here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)] 
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_FederationConfigurationElement);
        }
        /// <summary>
        /// Reports the type of the wrapped framework element, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)] 
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_FederationConfigurationElement.GetType();
        }
        /// <summary>
        /// Calls base.GetType, so it reports this wrapper class's own type, the opposite of what
        /// GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)] 
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }
        /// <summary>
        /// Returns the held framework element itself, the same reference the framework-type
        /// conversion operator gives back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)] 
        public object Unwrap()
        {
            return _FederationConfigurationElement;
        }
        /// <summary>
        /// Delegates entirely to ClrUtils.AsPointer for the held element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)] 
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FederationConfigurationElement);
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)] 
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FederationConfigurationElement);
        }
    }
}
