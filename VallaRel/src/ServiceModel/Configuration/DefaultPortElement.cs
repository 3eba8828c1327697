using System;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements wrapper class for
    /// DefaultPortElement (System.ServiceModel.Configuration).
    /// DefaultPortElement
    /// A configuration element specifying the defaults when the port is unspecified in a base address.
    /// </summary>
    public class DefaultPortElement:
        IClrObject
    {
        /// <summary>
        /// Implements constructors and internal instance for
        /// DefaultPortElement (System.ServiceModel.Configuration).
        /// </summary>
        /// Implementation constructor for
        /// DefaultPortElement.defaultPortElement not documented.
        public DefaultPortElement(System.ServiceModel.Configuration.DefaultPortElement defaultPortElement)  
        {
            // Stores the given reference as is and does not copy it, so changes made through this
            // wrapper show on the caller's element. A null argument is accepted here, but any
            // later member access through this wrapper then throws NullReferenceException.
            _DefaultPortElement = defaultPortElement;
        }
		
		/// <summary>
		/// Implementation constructor for DefaultPortElement
		/// </summary>
		public DefaultPortElement()  
		{
		    // Starts from a freshly constructed inner element, so Scheme and Port hold whatever
		    // defaults that type gives.
		    _DefaultPortElement = new System.ServiceModel.Configuration.DefaultPortElement();
		}
		
		/// <summary>
		/// Implementation clone constructor for DefaultPortElement
		/// </summary>
		public DefaultPortElement(DefaultPortElement other)  
		{
		    // The explicit cast turns the other wrapper into its inner element, which is handed to
		    // the constructor of the inner type. That constructor yields a separate inner object,
		    // so this wrapper and the other one do not share an instance afterwards.
		    _DefaultPortElement = new System.ServiceModel.Configuration.DefaultPortElement((System.ServiceModel.Configuration.DefaultPortElement)other);
		}
		
		/// <summary>
        /// Wraps configurationElement as wrapped object
        /// </summary>
        public DefaultPortElement(ConfigurationElement configurationelement): this(ClrUtils.UnWrap<System.ServiceModel.Configuration.DefaultPortElement>(configurationelement))  
        {
            
        }
		
	    /// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="defaultPortElement"> defaultPortElement not documented</param>
		/// <returns>DefaultPortElement wrapped type</returns>
		public static implicit operator DefaultPortElement (System.ServiceModel.Configuration.DefaultPortElement defaultPortElement)  
		{  
		    // A null input maps to null rather than to a wrapper around null, so callers can test
		    // the result with a plain null check.
		    if (defaultPortElement != null)
		    { 
		        return new DefaultPortElement(defaultPortElement);
		    }
		    return null;
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="defaultPortElement"> defaultPortElement as wrapped type</param>
		/// <returns>defaultPortElement as unwrapped type</returns>
		public static implicit operator System.ServiceModel.Configuration.DefaultPortElement (DefaultPortElement defaultPortElement)  
		{  
		    // Returns the very inner instance held by the wrapper, not a copy. Edits through
		    // either reference affect the same element.
		    if (defaultPortElement != null)
		    { 
		        return defaultPortElement._DefaultPortElement;
		    }
		    return null;
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="rObject"> defaultPortElement not documented</param>
		/// <returns>DefaultPortElement wrapped type</returns>
		public static implicit operator DefaultPortElement (ClrObject rObject)  
		{  
		    // A null ClrObject maps to null. Any other value must unwrap to this element type, or
		    // the cast below throws InvalidCastException.
		    if (rObject != null)
		    { 
		        // A new wrapper is built on each conversion, so two conversions of one ClrObject
		        // give distinct wrappers around the same inner element.
		        return new DefaultPortElement((System.ServiceModel.Configuration.DefaultPortElement)ClrUtils.UnwrapObject(rObject));
		    }
		    return null;
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="defaultPortElement"> defaultPortElement as wrapped type</param>
		/// <returns>defaultPortElement as ClrObject</returns>
		public static implicit operator ClrObject (DefaultPortElement defaultPortElement)  
		{  
		    // A null wrapper gives a null ClrObject, matching the other conversions in this class.
		    if (defaultPortElement != null)
		    { 
		        return ClrUtils.AsClrObject(defaultPortElement._DefaultPortElement);
		    }
		    return null;
		}
        
        
        /// <summary>
		/// typed internal instance of unwrapped type System.ServiceModel.Configuration.DefaultPortElement
		/// </summary>
        private System.ServiceModel.Configuration.DefaultPortElement _DefaultPortElement;
    
        
        /// <summary>
		/// Gets or sets Scheme.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public string Scheme
        {
            get
            {
                return _DefaultPortElement.Scheme;
            }
    		
    		set
            {
                _DefaultPortElement.Scheme = value;
            }
        }
        
        /// <summary>
		/// Gets or sets Port.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public int Port
        {
            get
            {
                return _DefaultPortElement.Port;
            }
    		
    		set
            {
                _DefaultPortElement.Port = value;
            }
        }
        
        /// <summary>
		/// read-only property LockAttributes
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public ConfigurationLockCollection LockAttributes
        {
            get
            { 
                // The cast converts the inner lock collection to this library's
                // ConfigurationLockCollection wrapper. The same applies to the other lock
                // properties.
                return (ConfigurationLockCollection)_DefaultPortElement.LockAttributes;
            }
        }
        
        /// <summary>
		/// read-only property LockAllAttributesExcept
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            { 
                return (ConfigurationLockCollection)_DefaultPortElement.LockAllAttributesExcept;
            }
        }
        
        /// <summary>
		/// read-only property LockElements
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public ConfigurationLockCollection LockElements
        {
            get
            { 
                return (ConfigurationLockCollection)_DefaultPortElement.LockElements;
            }
        }
        
        /// <summary>
		/// read-only property LockAllElementsExcept
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            { 
                return (ConfigurationLockCollection)_DefaultPortElement.LockAllElementsExcept;
            }
        }
        
        /// <summary>
		/// Gets or sets LockItem.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public bool LockItem
        {
            get
            {
                return _DefaultPortElement.LockItem;
            }
    		
    		set
            {
                _DefaultPortElement.LockItem = value;
            }
        }
        
        /// <summary>
		/// read-only property ElementInformation
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ElementInformation ElementInformation
        {
            get
            { 
                // The cast converts the inner ElementInformation to this library's wrapper of the
                // same name.
                return (ElementInformation)_DefaultPortElement.ElementInformation;
            }
        }
        
        /// <summary>
		/// read-only property CurrentConfiguration
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            { 
                // The cast converts the inner configuration to the
                // VallaRel.Configuration.Configuration wrapper.
                return (VallaRel.Configuration.Configuration)_DefaultPortElement.CurrentConfiguration;
            }
        }
        
        /// <summary>
		/// IsReadOnly
		/// no documentation available
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool IsReadOnly()
        {
            return _DefaultPortElement.IsReadOnly();
        }
        
        /// <summary>
		/// Equals
		/// Determines whether two defaultportelements instances are equal.
		/// obj
		/// obj not documented.
		/// 
		/// Bool Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public override bool Equals(object compareTo)  
		{
		    // The argument is unwrapped first, so comparing against another wrapper or against the
		    // bare inner element gives the same result. The equality rule is the inner element's
		    // own.
		    return _DefaultPortElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
        
        /// <summary>
		/// Equals
		/// Determines whether two defaultportelements instances are equal.
		/// obj
		/// obj not documented.
		/// 
		/// Bool Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool Equals(ClrObject compareTo)  
		{
		    // Follows the same path as the object overload, so both overloads agree for any
		    // argument.
		    return _DefaultPortElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
        
        /// <summary>
		/// GetHashCode
		/// Serves as a hash function for a core element type.
		/// 
		/// Int32 Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override int GetHashCode()  
		{
		    // Hashes the inner element, which keeps this consistent with Equals. Both delegate to
		    // the same object.
		    return _DefaultPortElement.GetHashCode();
		}
        
        /// <summary>
		/// ToString
		/// Returns a String that represents the current defaultportelements.
		/// 
		/// String Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public override string ToString()  
		{
		    return _DefaultPortElement.ToString();
		}
        
        /// <summary>
		/// AsConfigurationElement
		/// return a wrapped ConfigurationElement object
		/// 
		/// ConfigurationElement Returns
		/// The instance of the defaultportelement class as a generic ConfigurationElement.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public ConfigurationElement AsConfigurationElement()
		{
		    // Exposes the same inner element through the general ConfigurationElement wrapper, for
		    // callers that take the base type.
		    return _DefaultPortElement.Wrap<ConfigurationElement>();
		}
        
        /// <summary>
		/// GetType
		/// Gets the type of the current instance.
		/// 
		/// Type Returns
		/// The type instance that represents the exact runtime type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public new Type GetType()  
		{
		    // Returns the runtime type of the inner element, not of this wrapper class.
		    return (Type)(_DefaultPortElement.GetType());
		}
        
        /// <summary>
		/// GetWrappedType
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public Type GetWrappedType()  
		{
		    // base.GetType() yields the type of this wrapper class itself.
		    return (Type)(base.GetType());
		}
		
		/// <summary>
		/// Unwrap
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public object Unwrap()
		{
		    // Hands out the inner element by reference. Changes made to it are seen through this
		    // wrapper.
		    return _DefaultPortElement;
		}
		
        /// <summary>
		/// AsPointer return the pointer to the unwrapped instance
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public IntPtr AsPointer()
        {
            // The pointer refers to the inner element, not to this wrapper.
            return (_DefaultPortElement).AsPointer();
        }
		
        /// <summary>
		/// AsClrObject return the object to the unwrapped instance
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public ClrObject AsClrObject()
        {
            // Wraps the inner element, so the result matches the implicit ClrObject conversion.
            return (_DefaultPortElement).AsClrObject();
        }
		
    }
}
