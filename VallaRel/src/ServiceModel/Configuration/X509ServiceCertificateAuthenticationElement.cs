/*
 * Wraps a System.ServiceModel X509ServiceCertificateAuthenticationElement and forwards reads and
 * writes of its certificate validation settings to the one framework instance it holds. The
 * validation mode, revocation mode, trusted store location and custom validator type pass through
 * in the framework's own types. Lock collections, element information and the current
 * configuration are cast to VallaRel types. Implicit operators convert between the wrapper, the
 * framework element and ClrObject, mapping null to null. Copy, Equals and the As methods hand the
 * stored instance to the framework or to ClrUtils, and DispId attributes number the members 0 to
 * 22 without gaps.
 */
using System;
using System.Configuration;
using System.Numerics;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using System.ServiceModel.Security;

namespace VallaRel.ServiceModel.Configuration
{
    using ServiceModel = global::System.ServiceModel.Configuration;

    /// <summary>
    /// All state lives in the wrapped framework element, so several wrappers around one element see
    /// each other's changes.
    /// </summary>
    public class X509ServiceCertificateAuthenticationElement : IClrObject
    {
        #region Public Constructors

        /// <summary>
        /// Stores the framework element with no null check; with null, the members that read or
        /// call through it throw NullReferenceException.
        /// </summary>
        public X509ServiceCertificateAuthenticationElement(ServiceModel.X509ServiceCertificateAuthenticationElement x509ServiceCertificateAuthenticationElement)
        {
            _X509ServiceCertificateAuthenticationElement = x509ServiceCertificateAuthenticationElement;
        }
        /// <summary>
        /// Wraps a newly created framework element, so the settings start at the framework's own
        /// defaults.
        /// </summary>
        public X509ServiceCertificateAuthenticationElement()
            : this(new ServiceModel.X509ServiceCertificateAuthenticationElement())
        {
        }
        /// <summary>
        /// Gets the framework element back out of a VallaRel ConfigurationElement with
        /// ClrUtils.UnWrap and casts it to the certificate authentication element type.
        /// </summary>
        public X509ServiceCertificateAuthenticationElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this((ServiceModel.X509ServiceCertificateAuthenticationElement)ClrUtils.UnWrap<ServiceModel.X509ServiceCertificateAuthenticationElement>(configurationelement))
        {
        }

        #endregion
        #region Public Operators

        /// <summary>
        /// A null framework element converts to null; otherwise each conversion makes a new
        /// wrapper.
        /// </summary>
        public static implicit operator X509ServiceCertificateAuthenticationElement(ServiceModel.X509ServiceCertificateAuthenticationElement x509ServiceCertificateAuthenticationElement)
        {
            return (x509ServiceCertificateAuthenticationElement != null) ? new X509ServiceCertificateAuthenticationElement(x509ServiceCertificateAuthenticationElement) : null;
        }
        /// <summary>
        /// Returns the stored framework element; Copy below depends on this conversion to pass its
        /// wrapper argument, so a null argument reaches the framework as null.
        /// </summary>
        public static implicit operator ServiceModel.X509ServiceCertificateAuthenticationElement(X509ServiceCertificateAuthenticationElement x509ServiceCertificateAuthenticationElement)
        {
            return (x509ServiceCertificateAuthenticationElement != null) ? x509ServiceCertificateAuthenticationElement._X509ServiceCertificateAuthenticationElement : null;
        }
        /// <summary>
        /// The null check goes through ClrObject's equality operator; a value that does not unwrap
        /// to the framework element type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator X509ServiceCertificateAuthenticationElement(ClrObject rObject)
        {
            return (!(rObject == null)) ? new X509ServiceCertificateAuthenticationElement((ServiceModel.X509ServiceCertificateAuthenticationElement)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Wraps the stored framework element, not this wrapper, as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(X509ServiceCertificateAuthenticationElement x509ServiceCertificateAuthenticationElement)
        {
            return (x509ServiceCertificateAuthenticationElement != null) ? ClrUtils.AsClrObject(x509ServiceCertificateAuthenticationElement._X509ServiceCertificateAuthenticationElement) : null;
        }

        #endregion
        #region Private Properties

        /// <summary>
        /// The framework element that the settings and methods forward to; its private setter is
        /// used only by the constructor.
        /// </summary>
        private ServiceModel.X509ServiceCertificateAuthenticationElement _X509ServiceCertificateAuthenticationElement { get; set; }
        #endregion

        #region Public Properties
        /// <summary>
        /// The validator type is held as a string; the wrapper neither parses nor loads it and
        /// passes values straight to the framework.
        /// </summary>
        [DispId(0)]
        public string CustomCertificateValidatorType
        {
            get
            {
                string customCertificateValidatorType = _X509ServiceCertificateAuthenticationElement.CustomCertificateValidatorType;
                return customCertificateValidatorType;
            }
            set
            {
                _X509ServiceCertificateAuthenticationElement.CustomCertificateValidatorType = value;
            }
        }

        /// <summary>
        /// This property and the two below use the ServiceModel and X509 enum types directly, so no
        /// conversion happens in either direction.
        /// </summary>
        [DispId(1)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode
        {
            get
            {
                System.ServiceModel.Security.X509CertificateValidationMode x509CertificateValidationMode = _X509ServiceCertificateAuthenticationElement.CertificateValidationMode;
                return x509CertificateValidationMode;
            }
            set
            {
                _X509ServiceCertificateAuthenticationElement.CertificateValidationMode = value;
            }
        }

        [DispId(2)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode
        {
            get
            {
                System.Security.Cryptography.X509Certificates.X509RevocationMode x509RevocationMode = _X509ServiceCertificateAuthenticationElement.RevocationMode;
                return x509RevocationMode;
            }
            set
            {
                _X509ServiceCertificateAuthenticationElement.RevocationMode = value;
            }
        }

        [DispId(3)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation
        {
            get
            {
                System.Security.Cryptography.X509Certificates.StoreLocation storeLocation = _X509ServiceCertificateAuthenticationElement.TrustedStoreLocation;
                return storeLocation;
            }
            set
            {
                _X509ServiceCertificateAuthenticationElement.TrustedStoreLocation = value;
            }
        }
        #endregion
        #region Lock properties
        /// <summary>
        /// Lock collections are cast from the framework type to the VallaRel
        /// ConfigurationLockCollection, which depends on a conversion that type defines; the
        /// wrapper has no setter for them.
        /// </summary>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ServiceCertificateAuthenticationElement.LockAttributes;
                return configurationLockCollection;
            }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ServiceCertificateAuthenticationElement.LockAllAttributesExcept;
                return configurationLockCollection;
            }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ServiceCertificateAuthenticationElement.LockElements;
                return configurationLockCollection;
            }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ServiceCertificateAuthenticationElement.LockAllElementsExcept;
                return configurationLockCollection;
            }
        }

        /// <summary>
        /// LockItem is the only lock member here with a setter, and it writes straight to the
        /// framework element.
        /// </summary>
        [DispId(8)]
        public bool LockItem
        {
            get
            {
                bool lockItem = _X509ServiceCertificateAuthenticationElement.LockItem;
                return lockItem;
            }
            set
            {
                _X509ServiceCertificateAuthenticationElement.LockItem = value;
            }
        }
        #endregion
        #region Public Read-only properties

        /// <summary>
        /// Read through the same cast-to-VallaRel pattern as the lock collections.
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                VallaRel.Configuration.ElementInformation elementInformation = (VallaRel.Configuration.ElementInformation)_X509ServiceCertificateAuthenticationElement.ElementInformation;
                return elementInformation;
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                VallaRel.Configuration.Configuration configuration = (VallaRel.Configuration.Configuration)_X509ServiceCertificateAuthenticationElement.CurrentConfiguration;
                return configuration;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Hands the source wrapper to the framework Copy on the stored element; the argument
        /// becomes the source's framework element through the implicit operator above.
        /// </summary>
        [DispId(11)]
        public void Copy(X509ServiceCertificateAuthenticationElement from)
        {
            _X509ServiceCertificateAuthenticationElement.Copy(from);
        }

        /// <summary>
        /// The read-only state is asked of the framework element each time; the wrapper keeps no
        /// flag of its own.
        /// </summary>
        [DispId(12)]
        public bool IsReadOnly()
        {
            bool flag = _X509ServiceCertificateAuthenticationElement.IsReadOnly();
            return flag;
        }

        /// <summary>
        /// Both Equals overloads compare the framework element with the unwrapped comparand, so the
        /// framework's own equality decides the result.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            bool flag = _X509ServiceCertificateAuthenticationElement.Equals(ClrUtils.UnwrapObject(compareTo));
            return flag;
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            bool flag = _X509ServiceCertificateAuthenticationElement.Equals(ClrUtils.UnwrapObject(compareTo));
            return flag;
        }

        /// <summary>
        /// Hash and equality are both computed from the framework element, not from the wrapper.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            int hashCode = _X509ServiceCertificateAuthenticationElement.GetHashCode();
            return hashCode;
        }

        [DispId(16)]
        public override string ToString()
        {
            string text = _X509ServiceCertificateAuthenticationElement.ToString();
            return text;
        }

        /// <summary>
        /// Passes the stored element to ClrUtils.Wrap to view it as a VallaRel
        /// ConfigurationElement, the type the third constructor accepts back.
        /// </summary>
        [DispId(17)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            VallaRel.Configuration.ConfigurationElement configurationelement = ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509ServiceCertificateAuthenticationElement);
            return configurationelement;
        }

        #endregion


        #region Public Methods


        /// <summary>
        /// The new modifier hides object.GetType for calls through this class, which then report
        /// the framework element's type; through an object reference the inherited GetType runs
        /// instead.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            Type type = _X509ServiceCertificateAuthenticationElement.GetType();
            return type;
        }

        /// <summary>
        /// base.GetType() yields the runtime type of the wrapper class itself.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            Type type = base.GetType();
            return type;
        }

        /// <summary>
        /// Returns the stored framework element as object, with no conversion.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return _X509ServiceCertificateAuthenticationElement;
        }

        /// <summary>
        /// ClrUtils.AsPointer receives the framework element rather than the wrapper.
        /// </summary>
        [DispId(21)]
        public IntPtr AsPointer()
        {
            IntPtr ptr = ClrUtils.AsPointer(_X509ServiceCertificateAuthenticationElement);
            return ptr;
        }
        /// <summary>
        /// Gives the same result as the ClrObject conversion operator for a non-null wrapper,
        /// without that operator's null check.
        /// </summary>
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            ClrObject rObject = ClrUtils.AsClrObject(_X509ServiceCertificateAuthenticationElement);
            return rObject;
        }

        #endregion


    }


}
