using System;
using System.ServiceModel.Configuration;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// This class implements ComContractElement for CLR and the server
    /// </summary>
    public class ComContractElement : IClrObject
    {
        // standard support functions
        private System.ServiceModel.Configuration.ComContractElement _ComContractElement;

        /// <summary>
        /// Holds the given element by reference, so all setters write through to it. Null is stored
        /// as given and fails only on first use.
        /// </summary>
        public ComContractElement(System.ServiceModel.Configuration.ComContractElement comContractElement)
        {
            _ComContractElement = comContractElement;
        }

        /// <summary>
        /// This constructor is used to instantiate a new instance of the class
        /// </summary>
        public ComContractElement()
        {
            // A fresh element with default values; it belongs to no loaded configuration until it
            // is added to one.
            _ComContractElement = new System.ServiceModel.Configuration.ComContractElement();
        }
        /// <summary>
        /// This constructor is used to instantiate a new instance of the class
        /// </summary>
        public ComContractElement(string contractType)
        {
            // The contract string is passed unchanged to the platform constructor, which accepts
            // either the name or the identifier form of a contract.
            _ComContractElement = new System.ServiceModel.Configuration.ComContractElement(contractType);
        }

        /// <summary>
        /// Unwraps a plain configuration element wrapper; this only succeeds when the object
        /// underneath is a COM contract element.
        /// </summary>
        public ComContractElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComContractElement>(configurationelement)) { }

        public static implicit operator ComContractElement(System.ServiceModel.Configuration.ComContractElement comContractElement)
        {
            // Null maps to null; each call creates a new wrapper around the same underlying
            // element.
            return (comContractElement == null ? null : new ComContractElement(comContractElement));
        }
        public static implicit operator System.ServiceModel.Configuration.ComContractElement(ComContractElement comContractElement)
        {
            // Hands back the wrapped instance itself, so edits made through either side are
            // shared.
            return (comContractElement == null ? null : comContractElement._ComContractElement);
        }
        public static implicit operator ComContractElement(ClrObject rObject)
        {
            // Throws an invalid cast exception when the unwrapped object is of another type; a
            // null handle returns null without unwrapping.
            return (rObject == null ? null : new ComContractElement((System.ServiceModel.Configuration.ComContractElement)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ComContractElement comContractElement)
        {
            // Null stays null, matching the other conversions.
            return (comContractElement == null ? null : ClrUtils.AsClrObject(comContractElement._ComContractElement));
        }


        /// <summary>
        /// This property allows for setting and retrieving the Contract
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Contract
        {
            get
            {
                // The contract value serves as the key of this element when it sits in a contract
                // collection, so changing it there changes how the element is found.
                return _ComContractElement.Contract;
            }
            set
            {
                _ComContractElement.Contract = value;
            }
        }

        /// <summary>
        /// This property allows for retrieving the ExposedMethods
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ComMethodElementCollection ExposedMethods
        {
            get
            {
                // The live collection of the wrapped element is wrapped, so methods added through
                // it belong to this contract.
                return (ComMethodElementCollection)_ComContractElement.ExposedMethods;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the Name
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        {
            get
            {
                return _ComContractElement.Name;
            }
            set
            {
                _ComContractElement.Name = value;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the Namespace
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string Namespace
        {
            get
            {
                return _ComContractElement.Namespace;
            }
            set
            {
                _ComContractElement.Namespace = value;
            }
        }

        /// <summary>
        /// This property allows for retrieving the PersistableTypes
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ComPersistableTypeElementCollection PersistableTypes
        {
            get
            {
                // Also a live collection; additions go straight into the wrapped element.
                return (ComPersistableTypeElementCollection)_ComContractElement.PersistableTypes;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the RequiresSession
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool RequiresSession
        {
            get
            {
                return (bool)_ComContractElement.RequiresSession;
            }
            set
            {
                // The platform stores the flag as a configuration property; on a read only element
                // this setter throws.
                _ComContractElement.RequiresSession = (value ? true : false);
            }
        }

        /// <summary>
        /// This property allows for retrieving the UserDefinedTypes
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ComUdtElementCollection UserDefinedTypes
        {
            get
            {
                // Wraps the live user defined type collection, so changes made through it land in
                // this contract.
                return (ComUdtElementCollection)_ComContractElement.UserDefinedTypes;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Lock collections are live, so locking an attribute here affects the wrapped
                // element directly.
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComContractElement).LockAttributes;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAllAttributesExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComContractElement).LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockElements
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComContractElement).LockElements;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAllElementsExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComContractElement).LockAllElementsExcept;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the LockItem
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool LockItem
        {
            get
            {
                // Returns the platform's lock flag as stored, with no conversion.
                return ((System.Configuration.ConfigurationElement)_ComContractElement).LockItem;
            }
            set
            {
                ((System.Configuration.ConfigurationElement)_ComContractElement).LockItem = (value ? true : false);
            }
        }

        /// <summary>
        /// This property allows for retrieving the ElementInformation
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Reports the source file and line for elements loaded from configuration.
                return (ElementInformation)((System.Configuration.ConfigurationElement)_ComContractElement).ElementInformation;
            }
        }

        /// <summary>
        /// This property allows for retrieving the CurrentConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // Null when the element was created here rather than loaded from a configuration.
                return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_ComContractElement).CurrentConfiguration;
            }
        }

        /// <summary>
        /// This method implements IsReadOnly for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsReadOnly()
        {
            // When true, every setter on this wrapper throws instead of changing the element.
            return (bool)((System.Configuration.ConfigurationElement)_ComContractElement).IsReadOnly();
        }

        /// <summary>
        /// This method implements Equals for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument so that two wrappers over equal elements compare as equal.
            return (bool)_ComContractElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This method implements Equals for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject compareTo)
        {
            // Same unwrapping comparison for a generic CLR object handle.
            return (bool)_ComContractElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This method implements GetHashCode for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            // Forwarded to the wrapped element to stay consistent with the unwrapping equality.
            return (int)_ComContractElement.GetHashCode();
        }

        /// <summary>
        /// This method implements ToString for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            // Forwarded so the host sees the platform's text for the element.
            return _ComContractElement.ToString();
        }

        /// <summary>
        /// This method implements AsConfigurationElement for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Exposes the same element through its base type for calls that take any configuration
            // element.
            return (ConfigurationElement)ClrUtils.Wrap<ConfigurationElement>(_ComContractElement);
        }

        /// <summary>
        /// This method implements GetType for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetType()
        {
            // Hides the inherited type query so hosts get the wrapped platform type.
            return (Type)_ComContractElement.GetType();
        }

        /// <summary>
        /// This method implements GetWrappedType for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own type, unlike the overridden query above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method implements Unwrap for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            // Returns the held instance, not a copy.
            return (object)_ComContractElement;
        }

        /// <summary>
        /// This method implements AsPointer for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            // The pointer is to the wrapped element, not to this wrapper.
            return (IntPtr)ClrUtils.AsPointer(_ComContractElement);
        }

        /// <summary>
        /// This method implements AsClrObject for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            // Produces a generic handle that hosts can pass back to the conversions and overloads
            // taking a CLR object.
            return (ClrObject)ClrUtils.AsClrObject(_ComContractElement);
        }
    }
}
