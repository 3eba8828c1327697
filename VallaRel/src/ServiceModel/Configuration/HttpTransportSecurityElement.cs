/*
 * Wraps one framework System.ServiceModel.Configuration.HttpTransportSecurityElement so other code
 * can reach its HTTP transport security settings through this library's own types. The wrapped
 * element is set once in a constructor, and every property and method then forwards to it.
 * Implicit conversions move values between the wrapper, the framework element and ClrObject, and
 * in each of them a null input gives null. Getters that return configuration objects cast the
 * framework result to this library's matching types.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.ServiceModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    public class HttpTransportSecurityElement : IClrObject
    {
        /// <summary>
        /// The only state in the class; no member reassigns it after construction. If the first
        /// constructor is given null, every member that reads through it throws
        /// NullReferenceException.
        /// </summary>
        System.ServiceModel.Configuration.HttpTransportSecurityElement _HttpTransportSecurityElement;

        public HttpTransportSecurityElement(System.ServiceModel.Configuration.HttpTransportSecurityElement httpTransportSecurityElement)
        {
            _HttpTransportSecurityElement = httpTransportSecurityElement;
        }
        /// <summary>
        /// Builds a new framework element that starts with the framework's default settings.
        /// </summary>
        public HttpTransportSecurityElement()
        {
            _HttpTransportSecurityElement = new System.ServiceModel.Configuration.HttpTransportSecurityElement();
        }
        /// <summary>
        /// Unwraps the general service-model element as the HTTP transport security element, then
        /// hands it to the first constructor.
        /// </summary>
        public HttpTransportSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement):this(servicemodelconfigurationelement.UnWrap<System.ServiceModel.Configuration.HttpTransportSecurityElement>())
        {
        }

        /// <summary>
        /// For a reference type, default(...) is null, so a null framework element converts to a
        /// null wrapper instead of a wrapper around null.
        /// </summary>
        public static implicit operator HttpTransportSecurityElement(System.ServiceModel.Configuration.HttpTransportSecurityElement httpTransportSecurityElement)
        {
            return httpTransportSecurityElement == default(System.ServiceModel.Configuration.HttpTransportSecurityElement) ? null : new HttpTransportSecurityElement(httpTransportSecurityElement);
        }

        public static implicit operator System.ServiceModel.Configuration.HttpTransportSecurityElement(HttpTransportSecurityElement httpTransportSecurityElement)
        {
            // The null-conditional operator turns a null wrapper into a null framework element.
            return httpTransportSecurityElement?._HttpTransportSecurityElement;
        }

        public static implicit operator HttpTransportSecurityElement(ClrObject rObject)
        {
            // The result of UnwrapObject is cast to the framework element type, so the conversion
            // fails if the ClrObject holds some other kind of object.
            return rObject == default(ClrObject) ? null : new HttpTransportSecurityElement((System.ServiceModel.Configuration.HttpTransportSecurityElement)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(HttpTransportSecurityElement httpTransportSecurityElement)
        {
            // A null wrapper stops the null-conditional chain, so AsClrObject is not called and
            // the result is null.
            return httpTransportSecurityElement?._HttpTransportSecurityElement.AsClrObject();
        }

        /// <summary>
        /// The DispId values run 0 to 21 in member order. Each must stay unique within the class,
        /// so a new member should take the next unused number.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.HttpClientCredentialType ClientCredentialType
        {
            get
            {
                return _HttpTransportSecurityElement.ClientCredentialType;
            }

            set
            {
                _HttpTransportSecurityElement.ClientCredentialType = value;
            }
        }

        [DispId(1)]
        public System.ServiceModel.HttpProxyCredentialType ProxyCredentialType
        {
            get
            {
                return _HttpTransportSecurityElement.ProxyCredentialType;
            }

            set
            {
                _HttpTransportSecurityElement.ProxyCredentialType = value;
            }
        }

        [DispId(2)]
        public ExtendedProtectionPolicyElement ExtendedProtectionPolicy
        {
            get
            {
                // Read-only here: the wrapper exposes no setter for the policy.
                return (ExtendedProtectionPolicyElement)_HttpTransportSecurityElement.ExtendedProtectionPolicy;
            }
        }

        [DispId(3)]
        public string Realm
        {
            get
            {
                return _HttpTransportSecurityElement.Realm;
            }

            set
            {
                _HttpTransportSecurityElement.Realm = value;
            }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_HttpTransportSecurityElement.LockAttributes;
            }

        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_HttpTransportSecurityElement.LockAllAttributesExcept;
            }

        }

        [DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_HttpTransportSecurityElement.LockElements;
            }

        }

        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_HttpTransportSecurityElement.LockAllElementsExcept;
            }

        }

        /// <summary>
        /// Maps straight onto the framework element's LockItem flag.
        /// </summary>
        [DispId(8)]
        public Boolean LockItem
        {
            get
            {
                return _HttpTransportSecurityElement.LockItem;
            }

            set
            {
                _HttpTransportSecurityElement.LockItem = value;
            }
        }

        [DispId(9)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_HttpTransportSecurityElement.ElementInformation;
            }

        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_HttpTransportSecurityElement.CurrentConfiguration;
            }

        }
        /// <summary>
        /// Reports whether the wrapped element itself can be changed. This wrapper adds no
        /// read-only state of its own.
        /// </summary>
        [DispId(11)]
        public Boolean IsReadOnly()
        {
            return _HttpTransportSecurityElement.IsReadOnly();
        }
        [DispId(12)]
        public override Boolean Equals(Object compareTo)
        {
            // Compares the wrapped element with the unwrapped form of the argument, so a wrapper
            // can be compared against another wrapper or a raw element.
            return _HttpTransportSecurityElement.Equals(compareTo.UnwrapObject());
        }
        [DispId(13)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _HttpTransportSecurityElement.Equals(compareTo.UnwrapObject());
        }
        [DispId(14)]
        public override Int32 GetHashCode()
        {
            // Hashes the wrapped element, which matches Equals because both forward to the same
            // object.
            return _HttpTransportSecurityElement.GetHashCode();
        }
        [DispId(15)]
        public override String ToString()
        {
            return _HttpTransportSecurityElement.ToString();
        }

        [DispId(16)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            return _HttpTransportSecurityElement.Wrap<ServiceModelConfigurationElement>();
        }

        /// <summary>
        /// The new keyword hides object.GetType, so this returns the wrapped element's type. A call
        /// through an object-typed reference still reaches object.GetType and gets the wrapper's
        /// type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _HttpTransportSecurityElement.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so this returns the runtime type of the
            // wrapper class itself.
            return base.GetType();
        }

        [DispId(19)]
        public Object Unwrap()
        {
            // Returns the stored instance itself, so changes made to the result also change this
            // wrapper's settings.
            return _HttpTransportSecurityElement;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _HttpTransportSecurityElement.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Uses the same path as the ClrObject conversion operator, but this is an instance
            // call, so it has no null check.
            return _HttpTransportSecurityElement.AsClrObject();
        }
    }
}
