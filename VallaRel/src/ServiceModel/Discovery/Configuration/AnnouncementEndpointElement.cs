/*
 * Wraps a System.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement and exposes its
 * announcement settings, plus the members it inherits from the standard endpoint element, through
 * VallaRel types. The private field holds the wrapped instance, and every member forwards to it.
 * Instances come from constructors that create a new element, wrap a given one, or take one out of
 * a StandardEndpointElement wrapper through UnWrap, or from implicit conversions that map null to
 * null. AsStandardEndpointElement works the other way, handing the held element to Wrap to get a
 * StandardEndpointElement wrapper that can be passed back to the UnWrap constructor.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;
using System;
using System.Runtime.InteropServices;
using ConfigurationLockCollection = VallaRel.Configuration.ConfigurationLockCollection;
using ListenUriMode = System.ServiceModel.Description.ListenUriMode;
using Object = System.Object;
using SMDiscoveryConfiguration = System.ServiceModel.Discovery.Configuration;
using Type = VallaRel.Type;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
	/// <summary>
	/// The members match StandardEndpointElement's with every DispId shifted up by two, because the
	/// two announcement settings take ids 0 and 1; for example, Name is 0 there and 2 here.
	/// </summary>
	public class AnnouncementEndpointElement : IClrObject
	{
		/// <summary>Managed .NET object.</summary>
		private SMDiscoveryConfiguration.AnnouncementEndpointElement aAnnouncementEndpointElement;

		/// <exclude />
		public AnnouncementEndpointElement(SMDiscoveryConfiguration.AnnouncementEndpointElement announcementEndpointElement)
		{
		    // Stores the reference as given, without a null check; every member below dereferences
		    // it.
		    aAnnouncementEndpointElement = announcementEndpointElement;
		}

		public AnnouncementEndpointElement()
		{
		    // Creates a new element whose announcement settings start at the System type's
		    // defaults.
		    aAnnouncementEndpointElement = new SMDiscoveryConfiguration.AnnouncementEndpointElement();
		}

		/// <summary>
		/// Create a AnnouncementEndpointElement object from a StandardEndpointElement object.
		/// </summary>
		/// <param name="standardendpointelement">
		/// The StandardEndpointElement object.
		/// </param>
		public AnnouncementEndpointElement(StandardEndpointElement standardendpointelement) : this(standardendpointelement.UnWrap<SMDiscoveryConfiguration.AnnouncementEndpointElement>()) {}

		/// <summary>Allows to convert a System.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement object to a VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement object.</summary>
		/// <param name="announcementEndpointElement">The System.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement object you want to convert.</param>
		/// <returns>A new VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement.</returns>
		public static implicit operator AnnouncementEndpointElement(SMDiscoveryConfiguration.AnnouncementEndpointElement announcementEndpointElement)
		{
			if(announcementEndpointElement != null)
			{
			    // Each conversion allocates a new wrapper, so repeated conversions of one element
			    // give distinct wrappers over the same instance.
			    return new AnnouncementEndpointElement(announcementEndpointElement);
				}
			return null;
		}

		public static implicit operator SMDiscoveryConfiguration.AnnouncementEndpointElement(AnnouncementEndpointElement announcementEndpointElement)
		{
			if(announcementEndpointElement != null)
			{
			    // Returns the held reference itself, so changes through it are visible through
			    // this wrapper.
			    return announcementEndpointElement.aAnnouncementEndpointElement;
				}
			return null;
		}

		public static implicit operator AnnouncementEndpointElement(ClrObject rObject)
		{
			if(rObject != null)
			{
			    // The cast throws InvalidCastException when the unwrapped object is of another
			    // type; a null result passes the cast and gives a wrapper around null.
			    return new AnnouncementEndpointElement((SMDiscoveryConfiguration.AnnouncementEndpointElement)rObject.UnwrapObject());
				}
			return null;
		}

		public static implicit operator ClrObject(AnnouncementEndpointElement announcementEndpointElement)
		{
		    if (announcementEndpointElement != null)
		    {
		        // Calls AsClrObject on the held element, so the result refers to the System object
		        // and not to this wrapper.
		        return announcementEndpointElement.aAnnouncementEndpointElement.AsClrObject();
		    }
		    return null;
		}



#pragma warning restore 1591 // The publicly visible type has no xmldoc comments.

		#region Wrapping VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement members

		/// <include file='Documentation/VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement.docs.xml' path='//member[@name="AnnouncementEndpointElement.MaxAnnouncementDelay"]/*' />
		[DispId(0)]
		public VallaRel.TimeSpan MaxAnnouncementDelay
		{
			get
			{
			    // Converts between VallaRel.TimeSpan and the System TimeSpan implicitly in both
			    // directions; the value is kept only in the wrapped element, and range checking is
			    // left to the System property.
			    return aAnnouncementEndpointElement.MaxAnnouncementDelay;
			}
			set
			{
			    aAnnouncementEndpointElement.MaxAnnouncementDelay = value;
			}
		}
		/// <include file='Documentation/VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement.docs.xml' path='//member[@name="AnnouncementEndpointElement.DiscoveryVersion"]/*' />
		[DispId(1)]
		public DiscoveryVersion DiscoveryVersion
		{
			get
			{
			    // DiscoveryVersion is converted between the VallaRel and System types implicitly,
			    // like the delay above.
			    return aAnnouncementEndpointElement.DiscoveryVersion;
			}
			set
			{
			    aAnnouncementEndpointElement.DiscoveryVersion = value;
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
			    return aAnnouncementEndpointElement.Name;
			}
			set
			{
			    aAnnouncementEndpointElement.Name = value;
			}
		}

		[DispId(3)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
			    // The lock collections have no setter; their contents are changed through the
			    // collection object, which the explicit cast converts from the System type.
			    return (ConfigurationLockCollection)aAnnouncementEndpointElement.LockAttributes;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
			    return (ConfigurationLockCollection)aAnnouncementEndpointElement.LockAllAttributesExcept;
			}
		}

		[DispId(5)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
			    return (ConfigurationLockCollection)aAnnouncementEndpointElement.LockElements;
			}
		}

		[DispId(6)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
			    return (ConfigurationLockCollection)aAnnouncementEndpointElement.LockAllElementsExcept;
			}
		}

		[DispId(7)]
		public bool LockItem
		{
			get
			{
			    return aAnnouncementEndpointElement.LockItem;
			}
			set
			{
			    aAnnouncementEndpointElement.LockItem = value;
			}
		}
		[DispId(8)]
		public ElementInformation ElementInformation
		{
			get
			{
			    return (ElementInformation)aAnnouncementEndpointElement.ElementInformation;
			}
		}
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
			    return (VallaRel.Configuration.Configuration)aAnnouncementEndpointElement.CurrentConfiguration;
			}
		}
		[DispId(10)]
		public void InitializeAndValidate(ChannelEndpointElement channelEndpointElement)
		{
		    // The wrapper argument converts implicitly to the System ChannelEndpointElement before
		    // validation runs in the wrapped element.
		    aAnnouncementEndpointElement.InitializeAndValidate(channelEndpointElement);
		}

		[DispId(11)]
		public void InitializeAndValidate(ServiceEndpointElement serviceEndpointElement)
		{
		    // ServiceEndpointElement's implicit conversion passes on its held element, or null for
		    // a null wrapper.
		    aAnnouncementEndpointElement.InitializeAndValidate(serviceEndpointElement);
		}

		[DispId(12)]
		public void ApplyConfiguration(ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement)
		{
		    aAnnouncementEndpointElement.ApplyConfiguration(endpoint, channelEndpointElement);
		}

		[DispId(13)]
		public void ApplyConfiguration(ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement)
		{
		    // Both arguments become System objects through implicit conversions before the wrapped
		    // element applies its settings.
		    aAnnouncementEndpointElement.ApplyConfiguration(endpoint, serviceEndpointElement);
		}

		[DispId(14)]
		public bool IsReadOnly()
		{
		    return aAnnouncementEndpointElement.IsReadOnly();
		}

		[DispId(15)]
		public override bool Equals(Object compareTo)
		{
		    // Equality is decided by the held element's Equals against whatever UnwrapObject
		    // returns for the argument, not by wrapper identity.
		    return aAnnouncementEndpointElement.Equals(compareTo.UnwrapObject());
		}

		[DispId(16)]
		public bool Equals(ClrObject compareTo)
		{
		    return aAnnouncementEndpointElement.Equals(compareTo.UnwrapObject());
		}

		[DispId(17)]
		public override int GetHashCode()
		{
		    // Forwards to the held element so that the hash follows the same object as Equals.
		    return aAnnouncementEndpointElement.GetHashCode();
		}

		[DispId(18)]
		public override string ToString()
		{
		    return aAnnouncementEndpointElement.ToString();
		}

		[DispId(19)]
		public StandardEndpointElement AsStandardEndpointElement()
		{
		    // Hands the held element to Wrap to get its base-class wrapper, for code that takes a
		    // StandardEndpointElement, such as this class's UnWrap constructor.
		    return aAnnouncementEndpointElement.Wrap<StandardEndpointElement>();
		}
		[DispId(20)]
		public Type GetType()
		{
			// Hides the inherited GetType rather than overriding it; it returns the held element's
			// type, while a call through an Object reference gets the wrapper's type.
			return aAnnouncementEndpointElement.GetType();
		}
		[DispId(21)]
		public Type GetWrappedType()
		{
			// base.GetType is Object.GetType, so this returns the wrapper class's own type,
			// converted to VallaRel.Type.
			return base.GetType();
		}
		[DispId(22)]
		public Object Unwrap()
		{
			// Returns the stored reference, the same object the implicit conversion to the System
			// type yields.
			return this.aAnnouncementEndpointElement;
		}
		[DispId(23)]
		public IntPtr AsPointer()
		{
			return this.aAnnouncementEndpointElement.AsPointer();
		}
		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return this.aAnnouncementEndpointElement.AsClrObject();
		}
		#endregion
	}
}
