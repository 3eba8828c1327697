/*
 * Wraps a System.ServiceModel.Configuration.StandardEndpointElement and forwards its name, lock
 * settings and endpoint setup methods to it through VallaRel types. A wrapper is built only around
 * an existing instance: one passed in directly, one taken from a ConfigurationElement, or one
 * reached through an implicit conversion that maps null to null. InitializeAndValidate and
 * ApplyConfiguration accept VallaRel wrappers and pass them on through implicit conversions to the
 * System types, so the wrapped element does the actual work.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using System;
using System.Runtime.InteropServices;
using CNConfiguration = VallaRel.Configuration;
using ConfigurationLockCollection = VallaRel.Configuration.ConfigurationLockCollection;
using Object = System.Object;
using SMConfiguration = System.ServiceModel.Configuration;
using Type = VallaRel.Type;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// There is no parameterless constructor: the System type is abstract, so only elements of a
	/// concrete derived type can be wrapped.
	/// </summary>
	public class StandardEndpointElement : IClrObject
	{
		/// <summary>Managed .NET object.</summary>
		private SMConfiguration.StandardEndpointElement aStandardEndpointElement;

		/// <exclude />
		public StandardEndpointElement(SMConfiguration.StandardEndpointElement standardEndpointElement)
		{
		    // Stores the reference as given, without a null check; every member below dereferences
		    // it.
		    aStandardEndpointElement = standardEndpointElement;
		}

		/// <summary>
		/// Create a StandardEndpointElement object from a ConfigurationElement object.
		/// </summary>
		/// <param name="configurationelement">
		/// The ConfigurationElement object.
		/// </param>
		public StandardEndpointElement(CNConfiguration.ConfigurationElement configurationelement) : this(configurationelement.UnWrap<SMConfiguration.StandardEndpointElement>()) {}

		/// <summary>Allows to convert a System.ServiceModel.Configuration.StandardEndpointElement object to a VallaRel.ServiceModel.Configuration.StandardEndpointElement object.</summary>
		/// <param name="standardEndpointElement">The System.ServiceModel.Configuration.StandardEndpointElement object you want to convert.</param>
		/// <returns>A new VallaRel.ServiceModel.Configuration.StandardEndpointElement.</returns>
		public static implicit operator StandardEndpointElement(SMConfiguration.StandardEndpointElement standardEndpointElement)
		{
			if(standardEndpointElement != null)
			{
			    // Each conversion creates a new wrapper, so two conversions of one element give
			    // two distinct wrapper objects over the same instance.
			    return new StandardEndpointElement(standardEndpointElement);
				}
			return null;
		}

		public static implicit operator SMConfiguration.StandardEndpointElement(StandardEndpointElement standardEndpointElement)
		{
			if(standardEndpointElement != null)
			{
			    return standardEndpointElement.aStandardEndpointElement;
				}
			return null;
		}

		public static implicit operator StandardEndpointElement(ClrObject rObject)
		{
			if(rObject != null)
			{
			    // The cast throws InvalidCastException when the unwrapped object is not a System
			    // StandardEndpointElement; a null result passes the cast and gives a wrapper
			    // around null.
			    return new StandardEndpointElement((SMConfiguration.StandardEndpointElement)rObject.UnwrapObject());
				}
			return null;
		}

		public static implicit operator ClrObject(StandardEndpointElement standardEndpointElement)
		{
		    if (standardEndpointElement != null)
		    {
		        // Calls AsClrObject on the held element, so the result refers to the System object
		        // and not to this wrapper.
		        return standardEndpointElement.aStandardEndpointElement.AsClrObject();
		    }
		    return null;
		}



#pragma warning restore 1591 // The publicly visible type has no xmldoc comments.

		#region Wrapping VallaRel.ServiceModel.Configuration.StandardEndpointElement members

		/// <include file='Documentation/VallaRel.ServiceModel.Configuration.StandardEndpointElement.docs.xml' path='//member[@name="StandardEndpointElement.Name"]/*' />
		[DispId(0)]
		public string Name
		{
			get
			{
			    // The name is stored only in the wrapped element; this wrapper keeps no copy of
			    // it.
			    return aStandardEndpointElement.Name;
			}
			set
			{
			    aStandardEndpointElement.Name = value;
			}
		}

		[DispId(1)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
			    // The lock collections have no setter; their contents are changed through the
			    // collection object, which the explicit cast converts from the System type.
			    return (ConfigurationLockCollection)aStandardEndpointElement.LockAttributes;
			}
		}

		[DispId(2)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
			    return (ConfigurationLockCollection)aStandardEndpointElement.LockAllAttributesExcept;
			}
		}

		[DispId(3)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
			    return (ConfigurationLockCollection)aStandardEndpointElement.LockElements;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
			    return (ConfigurationLockCollection)aStandardEndpointElement.LockAllElementsExcept;
			}
		}

		[DispId(5)]
		public bool LockItem
		{
			get
			{
			    return aStandardEndpointElement.LockItem;
			}
			set
			{
			    aStandardEndpointElement.LockItem = value;
			}
		}
		[DispId(6)]
		public CNConfiguration.ElementInformation ElementInformation
		{
			get
			{
			    return (CNConfiguration.ElementInformation)aStandardEndpointElement.ElementInformation;
			}
		}
		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
			    return (VallaRel.Configuration.Configuration)aStandardEndpointElement.CurrentConfiguration;
			}
		}
		[DispId(8)]
		public void InitializeAndValidate(ChannelEndpointElement channelEndpointElement)
		{
		    // The ChannelEndpointElement wrapper converts implicitly to its System type before the
		    // wrapped element validates it.
		    aStandardEndpointElement.InitializeAndValidate(channelEndpointElement);
		}

		[DispId(9)]
		public void InitializeAndValidate(ServiceEndpointElement serviceEndpointElement)
		{
		    // The argument passes through ServiceEndpointElement's implicit conversion, which
		    // returns its held element, or null when the wrapper is null.
		    aStandardEndpointElement.InitializeAndValidate(serviceEndpointElement);
		}

		[DispId(10)]
		public void ApplyConfiguration(ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement)
		{
		    // Both wrappers convert implicitly to their System types before the call, so the
		    // wrapped element receives only System objects.
		    aStandardEndpointElement.ApplyConfiguration(endpoint, channelEndpointElement);
		}

		[DispId(11)]
		public void ApplyConfiguration(ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement)
		{
		    aStandardEndpointElement.ApplyConfiguration(endpoint, serviceEndpointElement);
		}

		[DispId(12)]
		public bool IsReadOnly()
		{
		    return aStandardEndpointElement.IsReadOnly();
		}

		[DispId(13)]
		public override bool Equals(Object compareTo)
		{
		    // Equality is decided by the held element's Equals against whatever UnwrapObject
		    // returns for the argument, not by wrapper identity.
		    return aStandardEndpointElement.Equals(compareTo.UnwrapObject());
		}

		[DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
		    return aStandardEndpointElement.Equals(compareTo.UnwrapObject());
		}

		[DispId(15)]
		public override int GetHashCode()
		{
		    // Forwards to the held element so that the hash follows the same object as Equals.
		    return aStandardEndpointElement.GetHashCode();
		}

		[DispId(16)]
		public override string ToString()
		{
		    return aStandardEndpointElement.ToString();
		}

		[DispId(17)]
		public CNConfiguration.ConfigurationElement AsConfigurationElement()
		{
		    // Passes the held element to Wrap to get its base ConfigurationElement wrapper.
		    return aStandardEndpointElement.Wrap<CNConfiguration.ConfigurationElement>();
		}
		[DispId(18)]
		public Type GetType()
		{
			// Hides the inherited GetType rather than overriding it; it returns the held element's
			// type, while a call through an Object reference gets the wrapper's type.
			return aStandardEndpointElement.GetType();
		}
		[DispId(19)]
		public Type GetWrappedType()
		{
			// base.GetType is Object.GetType, so this returns the wrapper class's own type,
			// converted to VallaRel.Type.
			return base.GetType();
		}
		[DispId(20)]
		public Object Unwrap()
		{
			// Returns the stored reference, the same object the implicit conversion to the System
			// type yields.
			return this.aStandardEndpointElement;
		}
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return this.aStandardEndpointElement.AsPointer();
		}
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return this.aStandardEndpointElement.AsClrObject();
		}
		#endregion
	}
}
