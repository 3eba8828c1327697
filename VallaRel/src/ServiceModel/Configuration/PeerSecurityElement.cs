using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents a configuration element that specifies security settings for a peer channel.
    /// </summary>
    public class PeerSecurityElement : IClrObject
    {
        #region _PeerSecurityElement

        /// <summary>
        /// The wrapped framework security element; all members forward to it.
        /// </summary>
        private System.ServiceModel.Configuration.PeerSecurityElement _PeerSecurityElement;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference as given; a null argument only fails on first member access.
        /// </summary>
        public PeerSecurityElement(System.ServiceModel.Configuration.PeerSecurityElement peerSecurityElement)
        {
            _PeerSecurityElement = peerSecurityElement;
        }

        public PeerSecurityElement() 
        {
            _PeerSecurityElement = new System.ServiceModel.Configuration.PeerSecurityElement();
        }

        /// <summary>
        /// The service model element wrapper must hold a PeerSecurityElement.
        /// </summary>
        public PeerSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PeerSecurityElement>(servicemodelconfigurationelement))
        {   }

        #endregion

        #region Public Methods and Operators

        public static implicit operator PeerSecurityElement(System.ServiceModel.Configuration.PeerSecurityElement peerSecurityElement)
        {
            // Null maps to null; otherwise a new wrapper is made per call.
            return peerSecurityElement == null ? null : new PeerSecurityElement(peerSecurityElement);
        }

        public static implicit operator System.ServiceModel.Configuration.PeerSecurityElement(PeerSecurityElement peerSecurityElement)
        {
            return peerSecurityElement == null ? null : peerSecurityElement._PeerSecurityElement;
        }

        public static implicit operator PeerSecurityElement(ClrObject rObject)
        {
            // A handle to another type throws InvalidCastException on the direct cast.
            return rObject == (ClrObject)null ? null : new PeerSecurityElement((System.ServiceModel.Configuration.PeerSecurityElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(PeerSecurityElement peerSecurityElement)
        {
            return peerSecurityElement == null ? null : ClrUtils.AsClrObject(peerSecurityElement._PeerSecurityElement);
        }

        /// <summary>
        /// Gets or sets a <see cref="T:System.ServiceModel.SecurityMode" /> that specifies the security settings for the peer channel.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.SecurityMode Mode
        {
            get
            {
                return _PeerSecurityElement.Mode;
            }

            set
            {
                // The mode is stored as given; the Transport subelement is read from whatever mode
                // is set.
                _PeerSecurityElement.Mode = value; 

            }
        }

        /// <summary>
        /// Gets a &lt;<see cref="T:System.ServiceModel.Configuration.PeerTransportSecurityElement" />&gt; subelement that specifies transport-level security when the <see cref="P:System.ServiceModel.Configuration.PeerSecurityElement.Mode" /> property is set to Transport or TransportWithMessageCredential.
        /// </summary>
        [DispId(1)]
        public PeerTransportSecurityElement Transport
        {
            get
            {
                // Wraps the live transport child, so edits made through it change this security
                // element.
                return (PeerTransportSecurityElement)_PeerSecurityElement.Transport;
            }
        }

        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerSecurityElement.LockAttributes;
            }
        }

        /// <summary>
        /// Locks all attributes excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerSecurityElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets a lock list containing locked elements.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerSecurityElement.LockElements;
            }
        }

        /// <summary>
        /// Locks all elements excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerSecurityElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the element is locked.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is locked; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(6)]
        public bool LockItem
        {
            get
            {
                return _PeerSecurityElement.LockItem;
            }

            set
            {
                _PeerSecurityElement.LockItem = value; 

            }
        }

        /// <summary>
        /// Gets the information about the configuration element.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="T:System.Configuration.ElementInformation" /> that contains the information about the configuration element.
        /// </returns>
        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_PeerSecurityElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Configuration.Configuration" /> that applies to the configuration element.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.Configuration" /> that defines the configuration file that applies to the configuration element.
        /// </returns>
        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_PeerSecurityElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the element is read-only.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is read-only; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(9)]
        public bool IsReadOnly()
        {
            return _PeerSecurityElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <returns>
        /// true if the specified System.Object is equal to the current System.Object; otherwise, false.
        /// </returns>
        [DispId(10)]
        public override bool Equals(object compareTo)
        {
            // Unwrapping first makes a wrapper and its raw element compare equal.
            return _PeerSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified ClrObject is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _PeerSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        [DispId(12)]
        public override int GetHashCode()
        {
            // Hashes the inner element to match Equals.
            return _PeerSecurityElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(13)]
        public override string ToString()
        {
            return _PeerSecurityElement.ToString();
        }
        
        [DispId(14)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Same inner element through the base wrapper; shared, not copied.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_PeerSecurityElement);
        }
        #endregion Public Methods and Operators

        #region IClrObject Members

        [DispId(15)]
        public new Type GetType()
        {
            // Hides object.GetType so the host sees the framework type.
            return _PeerSecurityElement.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class.
            return base.GetType();
        }

        [DispId(17)]
        public Object Unwrap()
        {
            return _PeerSecurityElement;
        }

        [DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerSecurityElement);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerSecurityElement);
        }

        #endregion
    }
}
