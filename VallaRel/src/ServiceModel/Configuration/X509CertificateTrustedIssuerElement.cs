/*
 * Wraps a WCF trusted-issuer certificate element so it can be reached through COM dispatch,
 * exposing its store location, store name, find type, find value and configuration-lock members.
 * All state sits in the one private field, and every property and method reads or writes through
 * it, so a change made via the wrapper shows on the framework element and the reverse. Instances
 * come from one of three constructors: an existing element, a fresh element, or an element
 * unwrapped from a VallaRel ConfigurationElement. Implicit operators convert among the wrapper,
 * the framework element and ClrObject, and map null to null on the paths that check for it.
 */
using System;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class X509CertificateTrustedIssuerElement : IClrObject
    {
        /// <summary>
        /// The wrapped framework element that every member delegates to; no member replaces it
        /// after construction.
        /// </summary>
        private System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement _X509CertificateTrustedIssuerElement;

        /// <summary>
        /// Stores the given reference without checking for null, so a null argument only fails once
        /// a member is used.
        /// </summary>
        public X509CertificateTrustedIssuerElement(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement x509CertificateTrustedIssuerElement)
        {
            _X509CertificateTrustedIssuerElement = x509CertificateTrustedIssuerElement;
        }

        public X509CertificateTrustedIssuerElement()
        {
            _X509CertificateTrustedIssuerElement = new System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement();
        }

        /// <summary>
        /// Unwraps the VallaRel ConfigurationElement through ClrUtils.UnWrap and then chains to the
        /// constructor that stores the element.
        /// </summary>
        public X509CertificateTrustedIssuerElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>(configurationelement))
        {
        }

        /// <summary>
        /// Returns null for a null element instead of building a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement x509CertificateTrustedIssuerElement)
        {
            if (x509CertificateTrustedIssuerElement != null)
            {
                return new VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement(x509CertificateTrustedIssuerElement);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement(VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement x509CertificateTrustedIssuerElement)
        {
            // The null-conditional access makes a null wrapper convert to a null framework
            // element.
            return x509CertificateTrustedIssuerElement?._X509CertificateTrustedIssuerElement;
        }

        public static implicit operator VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if ClrUtils.UnwrapObject returns an object
                // that is not this element type. A null result is passed on and wrapped as is.
                return new VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement x509CertificateTrustedIssuerElement)
        {
            if (x509CertificateTrustedIssuerElement != null)
            {
                // Converts the inner element rather than the wrapper, so the ClrObject refers to
                // the framework element.
                return ClrUtils.AsClrObject(x509CertificateTrustedIssuerElement._X509CertificateTrustedIssuerElement);
            }

            return null;
        }

        /// <summary>
        /// The DispId values run 0 to 22 across the members. Late-bound callers use these numbers,
        /// so renumbering or reordering them breaks existing clients.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string FindValue
        {
            get
            {
                return _X509CertificateTrustedIssuerElement.FindValue;
            }
            set
            {
                _X509CertificateTrustedIssuerElement.FindValue = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation
        {
            get
            {
                return _X509CertificateTrustedIssuerElement.StoreLocation;
            }
            set
            {
                _X509CertificateTrustedIssuerElement.StoreLocation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Security.Cryptography.X509Certificates.StoreName StoreName
        {
            get
            {
                return _X509CertificateTrustedIssuerElement.StoreName;
            }
            set
            {
                _X509CertificateTrustedIssuerElement.StoreName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Security.Cryptography.X509Certificates.X509FindType X509FindType
        {
            get
            {
                return _X509CertificateTrustedIssuerElement.X509FindType;
            }
            set
            {
                _X509CertificateTrustedIssuerElement.X509FindType = value;
            }
        }

        /// <summary>
        /// The cast compiles only because a conversion operator exists on the VallaRel
        /// lock-collection type. Each read produces a new conversion of the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElement.LockAttributes;
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElement.LockAllAttributesExcept;
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElement.LockElements;
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElement.LockAllElementsExcept;
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem
        {
            get
            {
                return _X509CertificateTrustedIssuerElement.LockItem;
            }
            set
            {
                _X509CertificateTrustedIssuerElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation) _X509CertificateTrustedIssuerElement.ElementInformation;
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) _X509CertificateTrustedIssuerElement.CurrentConfiguration;
        [System.Runtime.InteropServices.DispId(11)]
        public void Copy(VallaRel.ServiceModel.Configuration.X509CertificateTrustedIssuerElement from)
        {
            // The wrapper argument reaches the framework Copy through the implicit conversion
            // above, so a null wrapper is passed to it as null.
            _X509CertificateTrustedIssuerElement.Copy(from);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly()
        {
            return _X509CertificateTrustedIssuerElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo)
        {
            // compareTo is passed through ClrUtils.UnwrapObject first, so the comparison is made
            // against whatever that returns and not against the wrapper object itself.
            return _X509CertificateTrustedIssuerElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _X509CertificateTrustedIssuerElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Delegates to the same inner element as Equals, which keeps the hash consistent with
            // equality.
            return _X509CertificateTrustedIssuerElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _X509CertificateTrustedIssuerElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509CertificateTrustedIssuerElement);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType()
        {
            // The framework element's runtime type becomes VallaRel.Type through an implicit
            // conversion at the return. This method hides object.GetType for callers that use the
            // wrapper type.
            return _X509CertificateTrustedIssuerElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // Returns the live inner element, not a copy, so changes made through it show in this
            // wrapper.
            return _X509CertificateTrustedIssuerElement;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // Hands the inner element, not the wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_X509CertificateTrustedIssuerElement);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509CertificateTrustedIssuerElement);
        }
    }
}
