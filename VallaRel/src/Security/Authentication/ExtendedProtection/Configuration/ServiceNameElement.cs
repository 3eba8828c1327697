/*
 * Wraps a .NET extended-protection ServiceNameElement so that the library's configuration wrappers
 * can create, read and lock it. An instance comes from one of three places: an existing .NET
 * element, an empty element made by the default constructor, or the .NET element unwrapped from a
 * ConfigurationElement wrapper. After construction, every member forwards to the single field.
 * Properties that return other configuration objects cast the .NET values into the matching
 * VallaRel wrapper types. ServiceNameElementCollection passes elements in and out through this
 * class's conversion operators. The DispId numbers run from 0 to 18, each used once.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Configuration;


namespace VallaRel.Security.Authentication.ExtendedProtection.Configuration
{
	/// <summary>
	/// Wrapper class for the .NET class ServiceNameElement
	/// </summary>
    public class ServiceNameElement : IClrObject
	{
        /// <summary>
        /// Holds the wrapped element for the life of the wrapper. Each of the three constructors
        /// ends by setting it, and nothing else assigns it.
        /// </summary>
        private System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement _ServiceNameElement;

        /// <summary>
        /// Create wrapper for ServiceNameElement instance
        /// </summary>
        public ServiceNameElement(System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement serviceNameElement)
        {
            // The element is stored as given, with no null check. A null here makes each later
            // member throw NullReferenceException.
            _ServiceNameElement = serviceNameElement;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceNameElement()
        {
            // Creates a new .NET element with its default values, ready to have Name set and to be
            // passed to ServiceNameElementCollection.Add.
            _ServiceNameElement = new System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement();
        }

        /// <summary>
        /// Constructor with explicit type
        /// </summary>
        public ServiceNameElement(ConfigurationElement configurationelement): this(ClrUtils.UnWrap<System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement>(configurationelement))
        {
        }

        /// <summary>
        /// Converts a .NET object reference (ServiceNameElement) to an instance of the wrapper class
        /// </summary>
        public static implicit operator ServiceNameElement(System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement serviceNameElement)
        {
            if (serviceNameElement != null)
            {
                // Each conversion builds a new wrapper. ServiceNameElementCollection's indexers
                // rely on this to turn the .NET elements they read into this type, and a null
                // input gives null back.
                return new ServiceNameElement(serviceNameElement);
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (ServiceNameElement) to an instance of the .NET class
        /// </summary>
        public static implicit operator System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement(ServiceNameElement serviceNameElement)
        {
            if (serviceNameElement != null)
            {
                // Returns the exact wrapped instance, so changes made later through the .NET
                // object also show through this wrapper.
                return serviceNameElement._ServiceNameElement;
            }

            return null;
        }

        // IClrObject implicit operators

        /// <summary>
        /// Converts an IClrObject reference to a reference to this wrapper class (ServiceNameElement)
        /// </summary>
        public static implicit operator ServiceNameElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped value is not a .NET
                // ServiceNameElement. A null unwrapped value passes the cast and produces a
                // wrapper around null.
                return new ServiceNameElement((System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (ServiceNameElement) to an IClrObject reference
        /// </summary>
        public static implicit operator ClrObject(ServiceNameElement serviceNameElement)
        {
            if (serviceNameElement != null)
            {
                return serviceNameElement._ServiceNameElement.AsClrObject();
            }

            return null;
        }


        #region Properties

        // Name
        [DispId(0)]
        public string Name
        {
            get
            {
                return _ServiceNameElement.Name;
            }
            // The value goes straight to the .NET element. The wrapper does no validation, so any
            // check on the name comes from the .NET setter.
            set
            {
                _ServiceNameElement.Name = value;
            }
        }


        // LockAttributes
        [DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The cast turns the .NET lock collection into the VallaRel
                // ConfigurationLockCollection wrapper. The other three lock properties below
                // follow the same pattern.
                return (ConfigurationLockCollection)_ServiceNameElement.LockAttributes;
            }
        }


        // LockAllAttributesExcept
        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_ServiceNameElement.LockAllAttributesExcept;
            }
        }


        // LockElements
        [DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_ServiceNameElement.LockElements;
            }
        }


        // LockAllElementsExcept
        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_ServiceNameElement.LockAllElementsExcept;
            }
        }


        // LockItem
        [DispId(5)]
        public bool LockItem
        {
            get
            {
                return _ServiceNameElement.LockItem;
            }
            // The write goes to the .NET element directly. The wrapper keeps no copy, so reading
            // LockItem back reflects whatever the .NET element now holds.
            set
            {
                _ServiceNameElement.LockItem = value;
            }
        }


        // ElementInformation
        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get
            {
                // The cast converts the .NET ElementInformation into the VallaRel wrapper of the
                // same name.
                return (ElementInformation)_ServiceNameElement.ElementInformation;
            }
        }


        // CurrentConfiguration
        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // The type is written out in full because, inside this namespace, the simple name
                // Configuration binds to the enclosing ExtendedProtection.Configuration namespace
                // rather than to the VallaRel configuration class.
                return (VallaRel.Configuration.Configuration)_ServiceNameElement.CurrentConfiguration;
            }
        }

        #endregion Properties


        #region Methods

        // IsReadOnly
        [DispId(8)]
        public bool IsReadOnly()
        {
            // Forwards to the .NET check; the wrapper keeps no read-only flag of its own.
            return _ServiceNameElement.IsReadOnly();
        }


        // Equals
        [DispId(9)]
        public override bool Equals(Object compareTo)
        {
            // compareTo passes through ClrUtils.UnwrapObject, and the result is compared by the
            // .NET element's Equals. GetHashCode forwards to the same element, so the two stay
            // consistent.
            return _ServiceNameElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        // Equals (ClrObject version)
        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _ServiceNameElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        // GetHashCode
        [DispId(11)]
        public override int GetHashCode()
        {
            return _ServiceNameElement.GetHashCode();
        }


        // ToString
        [DispId(12)]
        public override string ToString()
        {
            return _ServiceNameElement.ToString();
        }


        // AsConfigurationElement
        [DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Returns this element as the ConfigurationElement wrapper type, the counterpart of
            // the constructor that accepts a ConfigurationElement.
            return _ServiceNameElement.Wrap<ConfigurationElement>();
        }

        #endregion Methods


        #region IClrObject
        [DispId(14)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so this returns the .NET ServiceNameElement
            // type. GetWrappedType calls base.GetType() to return the wrapper class itself.
            return _ServiceNameElement.GetType();
        }

        [DispId(15)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            // Returns the field itself, the same object that the implicit conversion to the .NET
            // type gives.
            return _ServiceNameElement;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _ServiceNameElement.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _ServiceNameElement.AsClrObject();
        }
        #endregion
    }
}
