/*
 * Wraps a System.ServiceModel.Configuration.ServiceEndpointElement so callers, including COM
 * clients using the DispId-numbered members, can read and change a service endpoint's
 * configuration through VallaRel types. The single private field holds the wrapped instance, and
 * every property and method forwards to it, converting values between System and VallaRel types in
 * both directions. An instance comes from a constructor that either wraps an existing element or
 * creates a new one, or from an implicit conversion that maps a null source to null. No value is
 * cached, so every wrapper over the same System element reads and writes the same state.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using System;
using System.Runtime.InteropServices;
using CNConfiguration = VallaRel.Configuration;
using ConfigurationLockCollection = VallaRel.Configuration.ConfigurationLockCollection;
using ListenUriMode = System.ServiceModel.Description.ListenUriMode;
using Object = System.Object;
using SMConfiguration = System.ServiceModel.Configuration;
using Type = VallaRel.Type;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Besides the wrapped element, the wrapper keeps no state; the IClrObject members at the end
	/// of the class hand out that element or values obtained from it.
	/// </summary>
	public class ServiceEndpointElement : IClrObject
	{
		/// <summary>Managed .NET object.</summary>
		private SMConfiguration.ServiceEndpointElement aServiceEndpointElement;

		/// <exclude />
		public ServiceEndpointElement(SMConfiguration.ServiceEndpointElement serviceEndpointElement)
		{
		    // Stores the reference as given, with no null check, so callers must pass a real
		    // element; otherwise any later property access dereferences a null field.
		    aServiceEndpointElement = serviceEndpointElement;
		}

		/// <summary>
		/// Constructs a new element.
		/// </summary>
		public ServiceEndpointElement()
		{
		    // Creates a fresh element owned by this wrapper, with every property at the System
		    // type's default.
		    aServiceEndpointElement = new SMConfiguration.ServiceEndpointElement();
		}

		/// <summary>
		/// Constructs a new element.
		/// </summary>
		/// <param name="address">
		/// IRL of the endpoint.
		/// </param>
		/// <param name="contractType">
		/// Endpoint contract.
		/// </param>
		public ServiceEndpointElement(VallaRel.Uri address, string contractType)
		{
		    // Both arguments go straight to the System constructor; address reaches it through an
		    // implicit conversion from VallaRel.Uri to the System Uri type, because no conversion
		    // is written here.
		    aServiceEndpointElement = new SMConfiguration.ServiceEndpointElement(address, contractType);
		}

		/// <summary>
		/// Create a ServiceEndpointElement object from a ConfigurationElement object.
		/// </summary>
		/// <param name="configurationelement">
		/// The ConfigurationElement object.
		/// </param>
		public ServiceEndpointElement(CNConfiguration.ConfigurationElement configurationelement) : this(configurationelement.UnWrap<SMConfiguration.ServiceEndpointElement>()) {}

		/// <summary>Allows to convert a System.ServiceModel.Configuration.ServiceEndpointElement object to a VallaRel.ServiceModel.Configuration.ServiceEndpointElement object.</summary>
		/// <param name="serviceEndpointElement">The System.ServiceModel.Configuration.ServiceEndpointElement object you want to convert.</param>
		/// <returns>A new VallaRel.ServiceModel.Configuration.ServiceEndpointElement.</returns>
		public static implicit operator ServiceEndpointElement(SMConfiguration.ServiceEndpointElement serviceEndpointElement)
		{
			// A null source yields a null wrapper instead of a wrapper around null, so null
			// survives a round trip through this conversion and the one below.
			if(serviceEndpointElement != null)
			{
			    // Each conversion allocates a new wrapper, so converting the same System element
			    // twice gives two distinct wrapper objects over one instance; Equals and
			    // GetHashCode below forward to that instance rather than comparing wrappers.
			    return new ServiceEndpointElement(serviceEndpointElement);
				}
			return null;
		}

		public static implicit operator SMConfiguration.ServiceEndpointElement(ServiceEndpointElement serviceEndpointElement)
		{
			if(serviceEndpointElement != null)
			{
			    // Returns the held reference itself, so changes made to the result show up through
			    // this wrapper too.
			    return serviceEndpointElement.aServiceEndpointElement;
				}
			return null;
		}

		public static implicit operator ServiceEndpointElement(ClrObject rObject)
		{
			if(rObject != null)
			{
			    // The cast throws InvalidCastException when UnwrapObject returns an object of
			    // another type; a null from UnwrapObject passes the cast and produces a wrapper
			    // around null.
			    return new ServiceEndpointElement((SMConfiguration.ServiceEndpointElement)rObject.UnwrapObject());
				}
			return null;
		}

		public static implicit operator ClrObject(ServiceEndpointElement serviceEndpointElement)
		{
		    if (serviceEndpointElement != null)
		    {
		        // Calls AsClrObject on the held System element, so the result is built from that
		        // element and not from this wrapper.
		        return serviceEndpointElement.aServiceEndpointElement.AsClrObject();
		    }
		    return null;
		}



		#region Wrapping VallaRel.ServiceModel.Configuration.ServiceEndpointElement members

		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.Address"]/*' />
		[DispId(0)]
		public VallaRel.Uri Address
		{
			// Reads and writes convert between VallaRel.Uri and the System Uri type implicitly;
			// the value itself lives only in the wrapped element.
			get
			{
			    return aServiceEndpointElement.Address;
			}
			set
			{
			    aServiceEndpointElement.Address = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.BehaviorConfiguration"]/*' />
		[DispId(1)]
		public string BehaviorConfiguration
		{
			get
			{
			    return aServiceEndpointElement.BehaviorConfiguration;
			}
			set
			{
			    aServiceEndpointElement.BehaviorConfiguration = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.Binding"]/*' />
		[DispId(2)]
		public string Binding
		{
			get
			{
			    return aServiceEndpointElement.Binding;
			}
			set
			{
			    aServiceEndpointElement.Binding = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.BindingConfiguration"]/*' />
		[DispId(3)]
		public string BindingConfiguration
		{
			get
			{
			    return aServiceEndpointElement.BindingConfiguration;
			}
			set
			{
			    aServiceEndpointElement.BindingConfiguration = value;
			}
		}
		/// <summary>
		/// COM clients that call by dispatch id depend on these fixed numbers, which run from 0
		/// without gaps, so existing ids must stay unchanged when members are added.
		/// </summary>
		[DispId(4)]
		public string Name
		{
			get
			{
			    return aServiceEndpointElement.Name;
			}
			set
			{
			    aServiceEndpointElement.Name = value;
			}
		}

		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.BindingName"]/*' />
		[DispId(5)]
		public string BindingName
		{
			get
			{
			    return aServiceEndpointElement.BindingName;
			}
			set
			{
			    aServiceEndpointElement.BindingName = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.BindingNamespace"]/*' />
		[DispId(6)]
		public string BindingNamespace
		{
			get
			{
			    return aServiceEndpointElement.BindingNamespace;
			}
			set
			{
			    aServiceEndpointElement.BindingNamespace = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.Contract"]/*' />
		[DispId(7)]
		public string Contract
		{
			get
			{
			    return aServiceEndpointElement.Contract;
			}
			set
			{
			    aServiceEndpointElement.Contract = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.Headers"]/*' />
		[DispId(8)]
		public AddressHeaderCollectionElement Headers
		{
			get
			{
			    // Only a getter exists; the explicit cast turns the System header collection
			    // element into the VallaRel AddressHeaderCollectionElement type.
			    return (AddressHeaderCollectionElement)aServiceEndpointElement.Headers;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.Identity"]/*' />
		[DispId(9)]
		public IdentityElement Identity
		{
			get
			{
			    return (IdentityElement)aServiceEndpointElement.Identity;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.ListenUriMode"]/*' />
		[DispId(10)]
		public ListenUriMode ListenUriMode
		{
			get
			{
			    // ListenUriMode is the System enum itself, through the alias at the top, so no
			    // conversion happens in either direction.
			    return aServiceEndpointElement.ListenUriMode;
			}
			set
			{
			    aServiceEndpointElement.ListenUriMode = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.ListenUri"]/*' />
		[DispId(11)]
		public VallaRel.Uri ListenUri
		{
			get
			{
			    return aServiceEndpointElement.ListenUri;
			}
			set
			{
			    aServiceEndpointElement.ListenUri = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.IsSystemEndpoint"]/*' />
		[DispId(12)]
		public bool IsSystemEndpoint
		{
			get
			{
			    return aServiceEndpointElement.IsSystemEndpoint;
			}
			set
			{
			    aServiceEndpointElement.IsSystemEndpoint = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.Kind"]/*' />
		[DispId(13)]
		public string Kind
		{
			get
			{
			    return aServiceEndpointElement.Kind;
			}
			set
			{
			    aServiceEndpointElement.Kind = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.ServiceEndpointElement.docs.xml' path='//member[@name="ServiceEndpointElement.EndpointConfiguration"]/*' />
		[DispId(14)]
		public string EndpointConfiguration
		{
			get
			{
			    return aServiceEndpointElement.EndpointConfiguration;
			}
			set
			{
			    aServiceEndpointElement.EndpointConfiguration = value;
			}
		}

		[DispId(15)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
			    // The lock collections have no setter; entries are changed through the returned
			    // collection, which the explicit cast converts from the System type.
			    return (ConfigurationLockCollection)aServiceEndpointElement.LockAttributes;
			}
		}

		[DispId(16)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
			    return (ConfigurationLockCollection)aServiceEndpointElement.LockAllAttributesExcept;
			}
		}

		[DispId(17)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
			    return (ConfigurationLockCollection)aServiceEndpointElement.LockElements;
			}
		}

		[DispId(18)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
			    return (ConfigurationLockCollection)aServiceEndpointElement.LockAllElementsExcept;
			}
		}

		[DispId(19)]
		public bool LockItem
		{
			get
			{
			    return aServiceEndpointElement.LockItem;
			}
			set
			{
			    aServiceEndpointElement.LockItem = value;
			}
		}
		[DispId(20)]
		public CNConfiguration.ElementInformation ElementInformation
		{
			get
			{
			    return (CNConfiguration.ElementInformation)aServiceEndpointElement.ElementInformation;
			}
		}
		[DispId(21)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
			    // The System element supplies this value and the explicit cast converts it to the
			    // VallaRel Configuration type.
			    return (VallaRel.Configuration.Configuration)aServiceEndpointElement.CurrentConfiguration;
			}
		}
		[DispId(22)]
		public bool IsReadOnly()
		{
		    return aServiceEndpointElement.IsReadOnly();
		}

		[DispId(23)]
		public override bool Equals(Object compareTo)
		{
		    // Compares the held instance with whatever UnwrapObject returns for the argument, so
		    // the System element's Equals decides the result, not wrapper identity.
		    return aServiceEndpointElement.Equals(compareTo.UnwrapObject());
		}

		[DispId(24)]
		public bool Equals(ClrObject compareTo)
		{
		    return aServiceEndpointElement.Equals(compareTo.UnwrapObject());
		}

		[DispId(25)]
		public override int GetHashCode()
		{
		    // Forwards to the held instance so that the hash follows the same element as Equals.
		    return aServiceEndpointElement.GetHashCode();
		}

		[DispId(26)]
		public override string ToString()
		{
		    return aServiceEndpointElement.ToString();
		}

		[DispId(27)]
		public CNConfiguration.ConfigurationElement AsConfigurationElement()
		{
		    // Passes the held element to Wrap to get it as a VallaRel ConfigurationElement, the
		    // type the ConfigurationElement constructor above accepts.
		    return aServiceEndpointElement.Wrap<CNConfiguration.ConfigurationElement>();
		}
		[DispId(28)]
		public Type GetType()
		{
			// Reports the held System element's type as a VallaRel.Type; this method hides the
			// inherited GetType instead of overriding it, so a call through an Object reference
			// still returns the wrapper's own type.
			return aServiceEndpointElement.GetType();
		}
		[DispId(29)]
		public Type GetWrappedType()
		{
			// base.GetType reaches Object.GetType, so this returns the type of the wrapper class
			// itself, converted to VallaRel.Type.
			return base.GetType();
		}
		[DispId(30)]
		public Object Unwrap()
		{
			// Returns the same stored reference that the implicit conversion to the System type
			// hands out.
			return this.aServiceEndpointElement;
		}
		[DispId(31)]
		public IntPtr AsPointer()
		{
			return this.aServiceEndpointElement.AsPointer();
		}
		[DispId(32)]
		public ClrObject AsClrObject()
		{
			return this.aServiceEndpointElement.AsClrObject();
		}

		#endregion
	}
}
