using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents a configuration element that contains sub-elements that specify a peer resolver.
    /// </summary>
    public class PeerResolverElement : IClrObject
    {
        #region _PeerResolverElement

        /// <summary>
        /// The wrapped framework resolver element; all members forward to it.
        /// </summary>
        private System.ServiceModel.Configuration.PeerResolverElement _PeerResolverElement;

        #endregion

        #region Constructors

        /// <summary>
        /// Holds the reference without copying; a null argument only fails when a member is used.
        /// </summary>
        public PeerResolverElement(System.ServiceModel.Configuration.PeerResolverElement peerResolverElement)
        {
            _PeerResolverElement = peerResolverElement;
        }

        public PeerResolverElement() 
        {
            _PeerResolverElement = new System.ServiceModel.Configuration.PeerResolverElement();
        }

        /// <summary>
        /// The service model element wrapper must hold a PeerResolverElement.
        /// </summary>
        public PeerResolverElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PeerResolverElement>(servicemodelconfigurationelement))
        {   }

        #endregion

        #region Public Methods and Operators

        public static implicit operator PeerResolverElement(System.ServiceModel.Configuration.PeerResolverElement peerResolverElement)
        {
            // Null maps to null; otherwise a new wrapper is made on every conversion.
            return peerResolverElement == null ? null : new PeerResolverElement(peerResolverElement);
        }

        public static implicit operator System.ServiceModel.Configuration.PeerResolverElement(PeerResolverElement peerResolverElement)
        {
            return peerResolverElement == null ? null : peerResolverElement._PeerResolverElement;
        }

        public static implicit operator PeerResolverElement(ClrObject rObject)
        {
            // A ClrObject holding another type throws InvalidCastException on the direct cast.
            return rObject == (ClrObject)null ? null : new PeerResolverElement((System.ServiceModel.Configuration.PeerResolverElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(PeerResolverElement peerResolverElement)
        {
            return peerResolverElement == null ? null : ClrUtils.AsClrObject(peerResolverElement._PeerResolverElement);
        }

        /// <summary>
        /// Gets or sets the resolver mode of the peer node.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.PeerResolvers.PeerResolverMode Mode
        {
            get
            {
                return _PeerResolverElement.Mode;
            }

            set
            {
                _PeerResolverElement.Mode = value; 

            }
        }

        /// <summary>
        /// Forwards the referral policy unchanged to the framework element.
        /// </summary>
        [DispId(1)]
        public System.ServiceModel.PeerResolvers.PeerReferralPolicy ReferralPolicy
        {
            get
            {
                return _PeerResolverElement.ReferralPolicy;
            }

            set
            {
                _PeerResolverElement.ReferralPolicy = value; 

            }
        }

        /// <summary>
        /// Gets the collection that defines custom resolver mode settings.
        /// </summary>
        [DispId(2)]
        public PeerCustomResolverElement Custom
        {
            get
            {
                // Wraps the live custom resolver child, so settings made through it change this
                // element's custom section.
                return (PeerCustomResolverElement)_PeerResolverElement.Custom;
            }
        }

        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerResolverElement.LockAttributes;
            }
        }

        /// <summary>
        /// Locks all attributes excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerResolverElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets a lock list containing locked elements.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerResolverElement.LockElements;
            }
        }

        /// <summary>
        /// Locks all elements excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerResolverElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the element is locked.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is locked; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(7)]
        public bool LockItem
        {
            get
            {
                return _PeerResolverElement.LockItem;
            }

            set
            {
                // Locks the whole resolver element, including its custom child, against
                // lower-level overrides.
                _PeerResolverElement.LockItem = value; 

            }
        }

        /// <summary>
        /// Gets the information about the configuration element.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="T:System.Configuration.ElementInformation" /> that contains the information about the configuration element.
        /// </returns>
        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_PeerResolverElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Configuration.Configuration" /> that applies to the configuration element.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.Configuration" /> that defines the configuration file that applies to the configuration element.
        /// </returns>
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_PeerResolverElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the element is read-only.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is read-only; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(10)]
        public bool IsReadOnly()
        {
            return _PeerResolverElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <returns>
        /// true if the specified System.Object is equal to the current System.Object; otherwise, false.
        /// </returns>
        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            // Unwrapping first makes a wrapper and its raw element compare equal.
            return _PeerResolverElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified ClrObject is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _PeerResolverElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the inner element to agree with Equals.
            return _PeerResolverElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(14)]
        public override string ToString()
        {
            return _PeerResolverElement.ToString();
        }
        
        [DispId(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Same underlying element through the base wrapper; shared, not copied.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_PeerResolverElement);
        }
        #endregion Public Methods and Operators

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType so the host sees the framework type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _PeerResolverElement.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class.
            return base.GetType();
        }

        [DispId(18)]
        public Object Unwrap()
        {
            return _PeerResolverElement;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerResolverElement);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerResolverElement);
        }

        #endregion
    }
}
