using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Represents a configuration element that contains sub-elements that specify a custom resolver mode.
    /// </summary>
    public class PeerCustomResolverElement : IClrObject
    {
        #region _PeerCustomResolverElement

        /// <summary>
        /// The wrapped framework element; each member forwards here and the wrapper holds no other
        /// state.
        /// </summary>
        private System.ServiceModel.Configuration.PeerCustomResolverElement _PeerCustomResolverElement;

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the reference as given, so edits through this wrapper are visible to other holders
        /// of the element. A null argument only fails on first member access.
        /// </summary>
        public PeerCustomResolverElement(System.ServiceModel.Configuration.PeerCustomResolverElement peerCustomResolverElement)
        {
            _PeerCustomResolverElement = peerCustomResolverElement;
        }

        public PeerCustomResolverElement() 
        {
            _PeerCustomResolverElement = new System.ServiceModel.Configuration.PeerCustomResolverElement();
        }

        /// <summary>
        /// Unwraps the service model element wrapper; it must hold a PeerCustomResolverElement.
        /// </summary>
        public PeerCustomResolverElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PeerCustomResolverElement>(servicemodelconfigurationelement))
        {   }

        #endregion

        #region Public Methods and Operators

        public static implicit operator PeerCustomResolverElement(System.ServiceModel.Configuration.PeerCustomResolverElement peerCustomResolverElement)
        {
            // Null maps to null; any other value gets a new wrapper on each call.
            return peerCustomResolverElement == null ? null : new PeerCustomResolverElement(peerCustomResolverElement);
        }

        public static implicit operator System.ServiceModel.Configuration.PeerCustomResolverElement(PeerCustomResolverElement peerCustomResolverElement)
        {
            // Returns the shared inner element, not a copy.
            return peerCustomResolverElement == null ? null : peerCustomResolverElement._PeerCustomResolverElement;
        }

        public static implicit operator PeerCustomResolverElement(ClrObject rObject)
        {
            // The cast to ClrObject selects ClrObject's equality. A handle to any other type
            // throws InvalidCastException on the direct cast.
            return rObject == (ClrObject)null ? null : new PeerCustomResolverElement((System.ServiceModel.Configuration.PeerCustomResolverElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(PeerCustomResolverElement peerCustomResolverElement)
        {
            return peerCustomResolverElement == null ? null : ClrUtils.AsClrObject(peerCustomResolverElement._PeerCustomResolverElement);
        }

        /// <summary>
        /// Gets or sets the address of the resolver endpoint.
        /// </summary>
        [DispId(0)]
        public Uri Address
        {
            get
            {
                // The value returned is the framework's Uri, passed through unchanged.
                return (Uri)_PeerCustomResolverElement.Address;
            }

            set
            {
                _PeerCustomResolverElement.Address = value; 

            }
        }

        /// <summary>
        /// Gets the collection of address headers.
        /// </summary>
        [DispId(1)]
        public AddressHeaderCollectionElement Headers
        {
            get
            {
                // Wraps the live header collection, so changes made through the result apply to
                // this resolver element.
                return (AddressHeaderCollectionElement)_PeerCustomResolverElement.Headers;
            }
        }

        /// <summary>
        /// Gets the identity used for address identity verification.
        /// </summary>
        [DispId(2)]
        public IdentityElement Identity
        {
            get
            {
                // Wraps the live identity element; it is read-only here, and changes go through
                // the returned object.
                return (IdentityElement)_PeerCustomResolverElement.Identity;
            }
        }

        /// <summary>
        /// Gets or sets the binding used to connect to the resolver.
        /// </summary>
        [DispId(3)]
        public string Binding
        {
            get
            {
                return _PeerCustomResolverElement.Binding;
            }

            set
            {
                _PeerCustomResolverElement.Binding = value; 

            }
        }

        /// <summary>
        /// Gets or sets configuration information used to connect to the remote endpoint.
        /// </summary>
        [DispId(4)]
        public string BindingConfiguration
        {
            get
            {
                return _PeerCustomResolverElement.BindingConfiguration;
            }

            set
            {
                _PeerCustomResolverElement.BindingConfiguration = value; 

            }
        }

        /// <summary>
        /// Gets or sets the type exposed by a peer node to the peer resolver.
        /// </summary>
        [DispId(5)]
        public string ResolverType
        {
            get
            {
                return _PeerCustomResolverElement.ResolverType;
            }

            set
            {
                _PeerCustomResolverElement.ResolverType = value; 

            }
        }

        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerCustomResolverElement.LockAttributes;
            }
        }

        /// <summary>
        /// Locks all attributes excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of attributes that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerCustomResolverElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets a lock list containing locked elements.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerCustomResolverElement.LockElements;
            }
        }

        /// <summary>
        /// Locks all elements excluding those passed in.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> representing the collection of elements that cannot be overridden by lower-level configuration files.
        /// </returns>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PeerCustomResolverElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the element is locked.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is locked; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(10)]
        public bool LockItem
        {
            get
            {
                return _PeerCustomResolverElement.LockItem;
            }

            set
            {
                // Locking applies to the whole resolver element within the configuration
                // hierarchy.
                _PeerCustomResolverElement.LockItem = value; 

            }
        }

        /// <summary>
        /// Gets the information about the configuration element.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="T:System.Configuration.ElementInformation" /> that contains the information about the configuration element.
        /// </returns>
        [DispId(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_PeerCustomResolverElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Configuration.Configuration" /> that applies to the configuration element.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="T:System.Configuration.Configuration" /> that defines the configuration file that applies to the configuration element.
        /// </returns>
        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_PeerCustomResolverElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the element is read-only.
        /// </summary>
        /// <returns>
        /// Returns <strong>true</strong> if the element is read-only; otherwise, <strong>false</strong>. The default is <strong>false</strong>.
        /// </returns>
        [DispId(13)]
        public bool IsReadOnly()
        {
            return _PeerCustomResolverElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <returns>
        /// true if the specified System.Object is equal to the current System.Object; otherwise, false.
        /// </returns>
        [DispId(14)]
        public override bool Equals(object compareTo)
        {
            // Unwrapping lets a wrapper and its raw element compare equal; the result follows
            // framework equality.
            return _PeerCustomResolverElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified ClrObject is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(15)]
        public bool Equals(ClrObject compareTo)
        {
            // ClrObject overload kept consistent with the object overload above.
            return _PeerCustomResolverElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        [DispId(16)]
        public override int GetHashCode()
        {
            // Forwarded so the hash matches the forwarding Equals.
            return _PeerCustomResolverElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(17)]
        public override string ToString()
        {
            return _PeerCustomResolverElement.ToString();
        }
        
        [DispId(18)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // The same inner element seen through the base wrapper type; no copy is made.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_PeerCustomResolverElement);
        }
        #endregion Public Methods and Operators

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType so the host sees the framework type.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return _PeerCustomResolverElement.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself.
            return base.GetType();
        }

        [DispId(21)]
        public Object Unwrap()
        {
            return _PeerCustomResolverElement;
        }

        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerCustomResolverElement);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerCustomResolverElement);
        }

        #endregion
    }
}
