/*
 * Wraps a System.IdentityModel.Services.ServiceCertificateElement configuration element behind
 * VallaRel types. It exposes the certificate reference, the configuration lock collections,
 * element information and read-only state. Construction either creates a fresh library element,
 * accepts an existing one, or takes what ClrUtils.UnWrap returns for a ConfigurationElement. In
 * every case the result sits in the one private field. Each property and method reads or writes
 * through that field, relying on implicit conversions from the library configuration types to
 * their VallaRel counterparts. The implicit operators translate null to null, and conversions back
 * to the library type return the stored instance itself.
 */
using System.Runtime.InteropServices;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Xml.Schema;

using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;


namespace VallaRel.IdentityModel.Services
{
    public class ServiceCertificateElement : IClrObject
    {
        /// <summary>
        /// The wrapped library element. It is set only in the constructor below and is the target
        /// of every member.
        /// </summary>
        private System.IdentityModel.Services.ServiceCertificateElement _ServiceCertificateElement;
        /// <summary>
        /// Stores the reference as passed. A null here makes every member that dereferences the
        /// field throw NullReferenceException.
        /// </summary>
        public ServiceCertificateElement(System.IdentityModel.Services.ServiceCertificateElement serviceCertificateElement)
        {
            _ServiceCertificateElement = serviceCertificateElement;
        }
        /// <summary>
        /// Creates a new, empty library element and wraps it, so the wrapper owns an instance
        /// nobody else references yet.
        /// </summary>
        public ServiceCertificateElement()
            : this(new System.IdentityModel.Services.ServiceCertificateElement()) { }
        /// <summary>
        /// Takes ClrUtils.UnWrap's result for the ConfigurationElement as the held element.
        /// AsConfigurationElement performs the reverse through ClrUtils.Wrap.
        /// </summary>
        public ServiceCertificateElement(VallaRel.Configuration.ConfigurationElement configurationelement) 
            : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.ServiceCertificateElement>(configurationelement)) { }

        public static implicit operator ServiceCertificateElement(System.IdentityModel.Services.ServiceCertificateElement serviceCertificateElement) 
        {
            // A null library element yields null instead of a wrapper around null.
            if(serviceCertificateElement != null)
            {
                return new ServiceCertificateElement(serviceCertificateElement); 
            }

            return null;
        }
        public static implicit operator System.IdentityModel.Services.ServiceCertificateElement(ServiceCertificateElement serviceCertificateElement) 
        {
            // Object.ReferenceEquals checks the reference directly, avoiding this class's own
            // implicit conversions during the null test.
            if (!Object.ReferenceEquals(serviceCertificateElement, null))
            {
                return serviceCertificateElement._ServiceCertificateElement; 
            }
           
            return null;
        }
        public static implicit operator ServiceCertificateElement(ClrObject rObject) 
        {
            // The ClrObject cast on null selects ClrObject's comparison. If UnwrapObject yields
            // anything but a ServiceCertificateElement, the explicit cast throws
            // InvalidCastException.
            if (rObject != (ClrObject)null) 
            {
                return new ServiceCertificateElement((System.IdentityModel.Services.ServiceCertificateElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(ServiceCertificateElement serviceCertificateElement) 
        {
            if (!Object.ReferenceEquals(serviceCertificateElement, null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceCertificateElement._ServiceCertificateElement);
            }

            return null;
        }
    
            /// <summary>
            /// DispIds run consecutively from 0 through 18 across this class. Both accessors
            /// convert between the VallaRel and library CertificateReferenceElement types.
            /// </summary>
            [DispId(0)]
            public VallaRel.ServiceModel.Configuration.CertificateReferenceElement CertificateReference
            {
                get 
                { 
                    return _ServiceCertificateElement.CertificateReference; 
                }
                set 
                { 
                    _ServiceCertificateElement.CertificateReference = value; 
                }
            }

            /// <summary>
            /// This and the three lock collections that follow are get-only. Each returns the held
            /// element's collection converted to the VallaRel ConfigurationLockCollection.
            /// </summary>
            [DispId(1)]
            public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
            {
                get 
                { 
                    return _ServiceCertificateElement.LockAttributes; 
                }
            }

            [DispId(2)]
            public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
            {
                get 
                { 
                    return _ServiceCertificateElement.LockAllAttributesExcept; 
                }
            }

            [DispId(3)]
            public VallaRel.Configuration.ConfigurationLockCollection LockElements
            {
                get 
                { 
                    return _ServiceCertificateElement.LockElements; 
                }
            }

            [DispId(4)]
            public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
            {
                get 
                { 
                    return _ServiceCertificateElement.LockAllElementsExcept; 
                }
            }

            /// <summary>
            /// Setting this writes straight to the held element, the same instance any other holder
            /// of it sees.
            /// </summary>
            [DispId(5)]
            public bool LockItem
            {
                get 
                { 
                    return _ServiceCertificateElement.LockItem; 
                }
                set 
                { 
                    _ServiceCertificateElement.LockItem = value; 
                }
            }

            /// <summary>
            /// Read-only pass-through, converted from the library ElementInformation type.
            /// </summary>
            [DispId(6)]
            public VallaRel.Configuration.ElementInformation ElementInformation
            {
                get 
                { 
                    return _ServiceCertificateElement.ElementInformation; 
                }
            }

            /// <summary>
            /// Returns the held element's configuration, converted to the VallaRel Configuration
            /// type. It exposes no setter.
            /// </summary>
            [DispId(7)]
            public VallaRel.Configuration.Configuration CurrentConfiguration
            {
                get 
                { 
                    return _ServiceCertificateElement.CurrentConfiguration; 
                }
            }

            /// <summary>
            /// Answers from the held element's own IsReadOnly.
            /// </summary>
            [DispId(8)]
            public bool IsReadOnly()
            {
                return _ServiceCertificateElement.IsReadOnly();
            }

            [DispId(9)]
            public override bool Equals(object compareTo)
            {
                // The argument goes through ClrUtils.UnwrapObject first, and then the held
                // element's Equals decides. GetHashCode also forwards, so both follow the held
                // element.
                return _ServiceCertificateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
            }

            [DispId(10)]
            public bool Equals(ClrObject compareTo)
            {
                return _ServiceCertificateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
            }

            [DispId(11)]
            public override int GetHashCode()
            {
                return _ServiceCertificateElement.GetHashCode();
            }

            [DispId(12)]
            public override string ToString()
            {
                return _ServiceCertificateElement.ToString();
            }

            /// <summary>
            /// Returns the held element viewed as the base ConfigurationElement via ClrUtils.Wrap,
            /// mirroring the constructor that accepts one.
            /// </summary>
            [DispId(13)]
            public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ServiceCertificateElement);
            }

            /// <summary>
            /// Hides object.GetType without overriding it. Called through this class it reports the
            /// held element's type, but through an object reference it still reports the wrapper's
            /// type.
            /// </summary>
            [DispId(14)]
            public Type GetType()
            {
                return _ServiceCertificateElement.GetType();
            }

            /// <summary>
            /// base.GetType() is object.GetType, so this yields the wrapper class itself.
            /// </summary>
            [DispId(15)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

        /// <summary>
        /// Returns the same reference stored at construction.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _ServiceCertificateElement;
        }

        /// <summary>
        /// Passes the held element, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceCertificateElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceCertificateElement);
        }
    }
}
