using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Configuration;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents a configuration element that contains sub-elements that specify certificate authentication.
    /// </summary>
    public class X509PeerCertificateAuthenticationElement : IClrObject
    {
        #region _X509PeerCertificateAuthenticationElement

        /// <summary>
        /// The wrapped framework element that every member of this class forwards to; the wrapper
        /// keeps no other state, so all reads and writes land on this object.
        /// </summary>
        private System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement _X509PeerCertificateAuthenticationElement;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the given element as is, without copying it, so changes made through this wrapper
        /// show up in every other holder of the same element. A null argument is accepted here and
        /// only fails on first member access.
        /// </summary>
        public X509PeerCertificateAuthenticationElement(System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement x509PeerCertificateAuthenticationElement)
        {
            _X509PeerCertificateAuthenticationElement = x509PeerCertificateAuthenticationElement;
        }

        /// <summary>
        /// Creates a fresh, detached element that belongs to no loaded configuration file until it
        /// is copied or attached elsewhere.
        /// </summary>
        public X509PeerCertificateAuthenticationElement() 
        {
            _X509PeerCertificateAuthenticationElement = new System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement();
        }

        /// <summary>
        /// Unwraps the generic configuration element wrapper and reuses the underlying object; the
        /// wrapped element must be an X509PeerCertificateAuthenticationElement for the unwrap to
        /// succeed.
        /// </summary>
        public X509PeerCertificateAuthenticationElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement>(configurationelement))
        {   }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Null maps to null so the host can pass a missing element through without a wrapper
        /// around nothing. Each call creates a new wrapper, so two conversions of one element are
        /// different wrapper instances.
        /// </summary>
        public static implicit operator X509PeerCertificateAuthenticationElement(System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement x509PeerCertificateAuthenticationElement)
        {
            return x509PeerCertificateAuthenticationElement == null ? null : new X509PeerCertificateAuthenticationElement(x509PeerCertificateAuthenticationElement);
        }

        /// <summary>
        /// Hands back the same inner element, not a copy, so the caller and this wrapper share
        /// state afterwards.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement(X509PeerCertificateAuthenticationElement x509PeerCertificateAuthenticationElement)
        {
            return x509PeerCertificateAuthenticationElement == null ? null : x509PeerCertificateAuthenticationElement._X509PeerCertificateAuthenticationElement;
        }

        public static implicit operator X509PeerCertificateAuthenticationElement(ClrObject rObject)
        {
            // The comparison is cast to ClrObject so that ClrObject's own equality is used rather
            // than a reference test. The unwrapped object is cast directly, so a ClrObject holding
            // any other type throws InvalidCastException.
            return rObject == (ClrObject)null ? null : new X509PeerCertificateAuthenticationElement((System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(X509PeerCertificateAuthenticationElement x509PeerCertificateAuthenticationElement)
        {
            // Null stays null in both directions, matching the other conversions.
            return x509PeerCertificateAuthenticationElement == null ? null : ClrUtils.AsClrObject(x509PeerCertificateAuthenticationElement._X509PeerCertificateAuthenticationElement);
        }

        /// <summary>
        /// Gets or sets the custom certificate type to use with custom certificate validation.
        /// </summary>
        [DispId(0)]
        public string CustomCertificateValidatorType
        {
            get
            {
                return _X509PeerCertificateAuthenticationElement.CustomCertificateValidatorType;
            }

            set
            {
                _X509PeerCertificateAuthenticationElement.CustomCertificateValidatorType = value; 

            }
        }

        /// <summary>
        /// Gets or sets how the peer certificate should be validated.
        /// </summary>
        [DispId(1)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode
        {
            get
            {
                return _X509PeerCertificateAuthenticationElement.CertificateValidationMode;
            }

            set
            {
                _X509PeerCertificateAuthenticationElement.CertificateValidationMode = value; 

            }
        }

        /// <summary>
        /// Gets or sets X509 revocation mode for client credentials.
        /// </summary>
        [DispId(2)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode
        {
            get
            {
                return _X509PeerCertificateAuthenticationElement.RevocationMode;
            }

            set
            {
                _X509PeerCertificateAuthenticationElement.RevocationMode = value; 

            }
        }

        /// <summary>
        /// Gets or sets location of the trusted x509 certificate store.
        /// </summary>
        [DispId(3)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation
        {
            get
            {
                return _X509PeerCertificateAuthenticationElement.TrustedStoreLocation;
            }

            set
            {
                _X509PeerCertificateAuthenticationElement.TrustedStoreLocation = value; 

            }
        }

        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The lock collection is cast to the library wrapper on each read, so repeated
                // reads give separate wrappers over the same framework lock list.
                return (VallaRel.Configuration.ConfigurationLockCollection)_X509PeerCertificateAuthenticationElement.LockAttributes;
            }
        }

        /// <summary>
        /// Locks all attributes excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_X509PeerCertificateAuthenticationElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets a lock list containing locked elements.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_X509PeerCertificateAuthenticationElement.LockElements;
            }
        }

        /// <summary>
        /// Locks all elements excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_X509PeerCertificateAuthenticationElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the element is locked.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is locked; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(8)]
        public bool LockItem
        {
            get
            {
                return _X509PeerCertificateAuthenticationElement.LockItem;
            }

            set
            {
                // Setting this locks the whole element against overrides by lower-level
                // configuration files, not only single attributes.
                _X509PeerCertificateAuthenticationElement.LockItem = value; 

            }
        }

        /// <summary>
        /// Gets the information about the configuration element.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="T:System.Configuration.ElementInformation" /> that contains the information about the configuration element.
        /// </returns>
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_X509PeerCertificateAuthenticationElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Configuration.Configuration" /> that applies to the configuration element.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.Configuration" /> that defines the configuration file that applies to the configuration element.
        /// </returns>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_X509PeerCertificateAuthenticationElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Copies the contents of the specified element into this element.
        /// </summary>
        /// <param name="from">The System.ServiceModel.Configuration.X509PeerCertificateAuthenticationElement to copy.</param>
        [DispId(11)]
        public void Copy(X509PeerCertificateAuthenticationElement from)
        {
            // The argument passes through the implicit conversion to the framework type, so a null
            // wrapper reaches the framework Copy as null.
            _X509PeerCertificateAuthenticationElement.Copy(from);
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the element is read-only.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is read-only; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(12)]
        public bool IsReadOnly()
        {
            return _X509PeerCertificateAuthenticationElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <returns>
        /// true if the specified System.Object is equal to the current System.Object; otherwise, false.
        /// </returns>
        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first so that a wrapper and its raw element compare equal
            // to this element; equality follows the framework element and not wrapper identity.
            return _X509PeerCertificateAuthenticationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified ClrObject is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            // Same comparison for callers that hold a ClrObject handle; it is kept in step with
            // the object overload.
            return _X509PeerCertificateAuthenticationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        [DispId(15)]
        public override int GetHashCode()
        {
            // Hashes the inner element so the hash agrees with the forwarding Equals overloads.
            return _X509PeerCertificateAuthenticationElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(16)]
        public override string ToString()
        {
            return _X509PeerCertificateAuthenticationElement.ToString();
        }
        
        [DispId(17)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Rewraps the same inner element as the general configuration element wrapper, so both
            // wrappers share one underlying object.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509PeerCertificateAuthenticationElement);
        }
        #endregion Public Methods and Operators

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType so the host sees the framework element's type instead of the
        /// wrapper's type.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return _X509PeerCertificateAuthenticationElement.GetType();
        }

        /// <summary>
        /// base.GetType bypasses the hiding member above and returns the wrapper class itself.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the shared inner element, not a copy.
        /// </summary>
        [DispId(20)]
        public Object Unwrap()
        {
            return _X509PeerCertificateAuthenticationElement;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509PeerCertificateAuthenticationElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509PeerCertificateAuthenticationElement);
        }

        #endregion
    }
}
