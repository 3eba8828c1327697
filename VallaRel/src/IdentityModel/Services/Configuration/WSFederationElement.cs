/*
 * Exposes a framework wsFederation configuration element to late-bound callers by holding one
 * reference to it and forwarding member calls to it. AuthenticationType, the text settings such as
 * Issuer, Realm and Reply, and the three flags are read and written straight through, so the
 * wrapper neither validates nor caches anything. FederationConfigurationElement.WsFederation hands
 * out instances of this class through the conversion operators, so a wrapper obtained there edits
 * the child of that federation element. Conversion operators move values between this wrapper, the
 * framework type and ClrObject, mapping null to null.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Reflection;
using System.IdentityModel.Services.Configuration;
using System.Configuration;
using System;

namespace VallaRel.IdentityModel.Services.Configuration
{
    /// <summary>
    /// Wraps the wsFederation element; like the other wrappers it holds no state of its own and
    /// forwards every member.
    /// </summary>
    public class WSFederationElement : IClrObject
    {
        /// <summary>
        /// Sole state; set once by a constructor and never reassigned. Members use it without a
        /// null check, so the wrapper must be built over a real element for them to work.
        /// </summary>
        private System.IdentityModel.Services.Configuration.WSFederationElement _WSFederationElement;
        
        /// <summary>
        /// Keeps the reference as given, including null; the implicit conversion from the framework
        /// type is the route that turns null into a null wrapper instead.
        /// </summary>
        public WSFederationElement(System.IdentityModel.Services.Configuration.WSFederationElement wSFederationElement) 
        {
        	_WSFederationElement = wSFederationElement;
        }
        
        /// <summary>
        /// Makes a new framework element of its own, not the child of any federation element, until
        /// it is assigned through FederationConfigurationElement.WsFederation.
        /// </summary>
        public WSFederationElement() 
        {
        	_WSFederationElement = new System.IdentityModel.Services.Configuration.WSFederationElement();
        }
        
        /// <summary>
        /// The argument must wrap a WSFederationElement, or the unwrap does not produce a usable
        /// element.
        /// </summary>
        public WSFederationElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.Configuration.WSFederationElement>(configurationelement)) {}
        
        /// <summary>
        /// FederationConfigurationElement.WsFederation's getter goes through this operator; with
        /// the null check, a federation element whose wsFederation child is null yields null there.
        /// </summary>
        public static implicit operator WSFederationElement(System.IdentityModel.Services.Configuration.WSFederationElement wSFederationElement) 
        {
            if (wSFederationElement != null)
            {
	            return new WSFederationElement(wSFederationElement);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The WsFederation setter on FederationConfigurationElement goes through this operator; it
        /// hands over the held element itself, so the parent then holds the same object this
        /// wrapper edits.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.Configuration.WSFederationElement(WSFederationElement wSFederationElement) 
        {
            if (wSFederationElement != null)
            {
	            return wSFederationElement._WSFederationElement;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds a different type.
        /// </summary>
        public static implicit operator WSFederationElement(ClrObject rObject) 
        {
            // Tests only the ClrObject for null; the unwrapped content is then cast and wrapped in
            // one step.
            if (rObject != null)            
            {
                return new WSFederationElement((System.IdentityModel.Services.Configuration.WSFederationElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else 
            {
                return null;
            }
        }
        
        /// <summary>
        /// Builds the ClrObject from the framework element, so it carries that object rather than
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject (WSFederationElement wSFederationElement)
        {
            if (wSFederationElement != null)
	        {
	            return VallaRel.Common.ClrUtils.AsClrObject(wSFederationElement._WSFederationElement);
	        }
	        else
	        {
	            return null;
	        }
        }
        /// <summary>
        /// DispIds in this class run from 0 to 35 in declaration order, each written by hand; a new
        /// member needs an unused number, since reusing one would clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)] 
        public string AuthenticationType
        {
            get
            {
                // AuthenticationType and the text properties after it are forwarded as given, so a
                // null or empty value reaches the framework element unchanged and any check on it
                // happens there.
                return _WSFederationElement.AuthenticationType;
            }
            set
            {
                _WSFederationElement.AuthenticationType = value;
            }
        }
        /// <summary>
        /// Wrapped on every read, so each call returns a new wrapper over the same live dictionary,
        /// and edits made through it reach the element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)] 
        public VallaRel.Collections.Generic.GenericDictionary CustomAttributes
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_WSFederationElement.CustomAttributes);
            }
        }
        /// <summary>
        /// Passed through as a string; the framework does any parsing and range checking of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)] 
        public string Freshness
        {
            get
            {
                return _WSFederationElement.Freshness;
            }
            set
            {
                _WSFederationElement.Freshness = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)] 
        public string HomeRealm
        {
            get
            {
                return _WSFederationElement.HomeRealm;
            }
            set
            {
                _WSFederationElement.HomeRealm = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)] 
        public string Issuer
        {
            get
            {
                return _WSFederationElement.Issuer;
            }
            set
            {
                _WSFederationElement.Issuer = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)] 
        public string Policy
        {
            get
            {
                return _WSFederationElement.Policy;
            }
            set
            {
                _WSFederationElement.Policy = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)] 
        public string Realm
        {
            get
            {
                return _WSFederationElement.Realm;
            }
            set
            {
                _WSFederationElement.Realm = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)] 
        public string Reply
        {
            get
            {
                return _WSFederationElement.Reply;
            }
            set
            {
                _WSFederationElement.Reply = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)] 
        public string Request
        {
            get
            {
                return _WSFederationElement.Request;
            }
            set
            {
                _WSFederationElement.Request = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)] 
        public string RequestPtr
        {
            get
            {
                return _WSFederationElement.RequestPtr;
            }
            set
            {
                _WSFederationElement.RequestPtr = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)] 
        public string Resource
        {
            get
            {
                return _WSFederationElement.Resource;
            }
            set
            {
                _WSFederationElement.Resource = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)] 
        public string SignInQueryString
        {
            get
            {
                // SignInQueryString and SignOutQueryString hold text as given; the wrapper neither
                // parses nor escapes it.
                return _WSFederationElement.SignInQueryString;
            }
            set
            {
                _WSFederationElement.SignInQueryString = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)] 
        public string SignOutQueryString
        {
            get
            {
                return _WSFederationElement.SignOutQueryString;
            }
            set
            {
                _WSFederationElement.SignOutQueryString = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)] 
        public string SignOutReply
        {
            get
            {
                return _WSFederationElement.SignOutReply;
            }
            set
            {
                _WSFederationElement.SignOutReply = value;
            }
        }
        /// <summary>
        /// The three flags are plain booleans forwarded unchanged; they have no effect until the
        /// framework reads this configuration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)] 
        public bool PassiveRedirectEnabled
        {
            get
            {
                return _WSFederationElement.PassiveRedirectEnabled;
            }
            set
            {
                // The setter writes to the wrapped element at once; this class has no separate
                // save step.
                _WSFederationElement.PassiveRedirectEnabled = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)] 
        public bool PersistentCookiesOnPassiveRedirects
        {
            get
            {
                return _WSFederationElement.PersistentCookiesOnPassiveRedirects;
            }
            set
            {
                _WSFederationElement.PersistentCookiesOnPassiveRedirects = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)] 
        public bool RequireHttps
        {
            get
            {
                return _WSFederationElement.RequireHttps;
            }
            set
            {
                _WSFederationElement.RequireHttps = value;
            }
        }
        /// <summary>
        /// The DispIds here differ from those on FederationConfigurationElement for the same names,
        /// so a script must resolve each member on its own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)] 
        public bool IsConfigured
        {
            get
            {
                return _WSFederationElement.IsConfigured;
            }
        }
        /// <summary>
        /// Getter only, as are the other three lock collections; each read converts the framework
        /// lock collection through the library wrapper's cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationElement.LockAttributes;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationElement.LockAllAttributesExcept;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationElement.LockElements;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationElement.LockAllElementsExcept;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)] 
        public bool LockItem
        {
            get
            {
                return _WSFederationElement.LockItem;
            }
            // The one writable lock member here; the flag goes straight to the framework element.
            set
            {
                _WSFederationElement.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)] 
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_WSFederationElement.ElementInformation;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)] 
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // Read-only; the framework element reports the configuration it belongs to, and
                // the result passes through the library Configuration wrapper's cast.
                return (VallaRel.Configuration.Configuration)_WSFederationElement.CurrentConfiguration;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)] 
        public bool IsReadOnly()
        {
            // Forwarded on each call, so it reflects the element's current state.
            return _WSFederationElement.IsReadOnly();
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)] 
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument so that the framework element's own Equals decides, rather than
            // the identity of the wrapper object.
            return _WSFederationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)] 
        public bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject arguments; it takes the same unwrap path as the object
            // overload.
            return _WSFederationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)] 
        public override int GetHashCode()
        {
            // Kept in line with the forwarded Equals, so two wrappers over one element hash alike.
            return _WSFederationElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)] 
        public override string ToString()
        {
            // Gives the framework element's text rather than the wrapper type's name.
            return _WSFederationElement.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)] 
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Re-wraps the same element as the general ConfigurationElement wrapper; passing that
            // result to the constructor that takes a ConfigurationElement gives back a wrapper
            // over this same element.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_WSFederationElement);
        }
        /// <summary>
        /// Hides object.GetType to return the wrapped framework type as a library wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)] 
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_WSFederationElement.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(32)] 
        public VallaRel.Type GetWrappedType()
        {
            // base is object, so this reports the wrapper's own runtime type; calling GetType
            // through an object reference also gives that type, since the GetType above hides
            // rather than overrides.
            return (VallaRel.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)] 
        public object Unwrap()
        {
            // The same reference the implicit conversion to the framework type returns.
            return _WSFederationElement;
        }
        [System.Runtime.InteropServices.DispIdAttribute(34)] 
        public IntPtr AsPointer()
        {
            // The pointer comes from the framework element, not from the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_WSFederationElement);
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)] 
        public ClrObject AsClrObject()
        {
            // Matches the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_WSFederationElement);
        }
    }
}
