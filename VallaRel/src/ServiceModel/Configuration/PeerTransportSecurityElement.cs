// using
using System;
using System.Security;
using System.ServiceModel.Channels;
using VallaRel.Common;
using VallaRel.Configuration;
using static VallaRel.Common.ClrUtils;
using Configuration_ConfigurationElement = VallaRel.Configuration.ConfigurationElement;
using Configuration_Configuration = VallaRel.Configuration.Configuration;


namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Represents the CLR class {@System.ServiceModel.Configuration.PeerTransportSecurityElement}
	/// </summary>
	public class PeerTransportSecurityElement : IClrObject
	{
		/// <summary>
		/// Internal {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object controlled by this instance of {@ServiceModel.Configuration.PeerTransportSecurityElement}.
		/// </summary>
		private System.ServiceModel.Configuration.PeerTransportSecurityElement _PeerTransportSecurityElement;
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PeerTransportSecurityElement} using
		/// an existing {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object.
		/// </summary>
		/// <param name="peerTransportSecurityElement">An existing {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object.</param>
		public PeerTransportSecurityElement(System.ServiceModel.Configuration.PeerTransportSecurityElement peerTransportSecurityElement)
		{
			// Stores the reference as given, with no copy and no null check. Every member below
			// forwards to this one object, so a wrapper built around null throws
			// NullReferenceException from any member that reads it.
			this._PeerTransportSecurityElement = peerTransportSecurityElement;
		}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PeerTransportSecurityElement}
		/// </summary>
		public PeerTransportSecurityElement()
			: this(new System.ServiceModel.Configuration.PeerTransportSecurityElement()) {}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PeerTransportSecurityElement} using
		/// an existing {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object.
		/// </summary>
		/// <param name="servicemodelconfigurationelement">An existing {@ServiceModel.Configuration.ServiceModelConfigurationElement} object.</param>
		public PeerTransportSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PeerTransportSecurityElement>(servicemodelconfigurationelement)) {}
		
		/// <summary>
		/// Converts an existing {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object to a new {@ServiceModel.Configuration.PeerTransportSecurityElement} object.
		/// </summary>
		/// <param name="peerTransportSecurityElement">An existing {@System.ServiceModel.Configuration.PeerTransportSecurityElement}.</param>
		/// <returns>A new {@ServiceModel.Configuration.PeerTransportSecurityElement} object instance.</returns>
		public static implicit operator PeerTransportSecurityElement(System.ServiceModel.Configuration.PeerTransportSecurityElement peerTransportSecurityElement)
		{
			// A null source maps to null rather than to a wrapper around null. Each call builds a
			// fresh wrapper, so converting one framework object twice gives two wrappers that
			// differ by reference but still match through Equals, which forwards to the inner
			// element.
			if (!ReferenceEquals(peerTransportSecurityElement, null)) { return new PeerTransportSecurityElement(peerTransportSecurityElement); } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@ServiceModel.Configuration.PeerTransportSecurityElement} object to a new {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object.
		/// </summary>
		/// <param name="peerTransportSecurityElement">An existing {@ServiceModel.Configuration.PeerTransportSecurityElement}.</param>
		/// <returns>A new {@System.ServiceModel.Configuration.PeerTransportSecurityElement} object instance.</returns>
		public static implicit operator System.ServiceModel.Configuration.PeerTransportSecurityElement(PeerTransportSecurityElement peerTransportSecurityElement)
		{
			// Hands back the held framework object itself, not a copy, so edits made through
			// either side show on the other. A null wrapper becomes null.
			if (!ReferenceEquals(peerTransportSecurityElement, null)) { return peerTransportSecurityElement._PeerTransportSecurityElement; } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@VallaRel.Common.ClrObject} object to a new {@ServiceModel.Configuration.PeerTransportSecurityElement} object.
		/// </summary>
		/// <param name="rObject">An existing {@VallaRel.Common.ClrObject}.</param>
		/// <returns>A new {@ServiceModel.Configuration.PeerTransportSecurityElement} object instance.</returns>
		public static implicit operator PeerTransportSecurityElement(ClrObject rObject)
		{
			// An unwrapped object of any other type makes the explicit cast throw
			// InvalidCastException. An unwrapped null passes the cast and yields a wrapper holding
			// null.
			if (rObject != (ClrObject)null) { return new PeerTransportSecurityElement((System.ServiceModel.Configuration.PeerTransportSecurityElement)ClrUtils.UnwrapObject(rObject)); } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@ServiceModel.Configuration.PeerTransportSecurityElement} object to a new {@VallaRel.Common.ClrObject} object.
		/// </summary>
		/// <param name="peerTransportSecurityElement">An existing {@ServiceModel.Configuration.PeerTransportSecurityElement}.</param>
		/// <returns>A new {@VallaRel.Common.ClrObject} object instance.</returns>
		public static implicit operator ClrObject(PeerTransportSecurityElement peerTransportSecurityElement)
		{
			// A null wrapper gives null. Otherwise the result matches AsClrObject at the end of
			// the class.
			if (!ReferenceEquals(peerTransportSecurityElement, null)) { return ClrUtils.AsClrObject(peerTransportSecurityElement._PeerTransportSecurityElement); } else { return null; }
		}
		
		/// <summary>
		/// DispId values give COM late-bound callers a fixed number for each member. They run from
		/// 0 to 18 in declaration order, so reordering or inserting members without renumbering
		/// changes which member an existing caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.ServiceModel.PeerTransportCredentialType CredentialType
		{
			get { return this._PeerTransportSecurityElement.CredentialType; }
			// Writes straight into the inner element. The wrapper caches nothing, so reads always
			// reflect the framework object.
			set { this._PeerTransportSecurityElement.CredentialType = value; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public ConfigurationLockCollection LockAttributes
		{
			// The cast turns the framework lock collection into the ConfigurationLockCollection
			// named by the property type. System.Configuration is not imported here, so that name
			// is the wrapper-side type.
			get { return (ConfigurationLockCollection)this._PeerTransportSecurityElement.LockAttributes; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			// Getter only, like the other lock collections. It is read from the inner element
			// again on each access.
			get { return (ConfigurationLockCollection)this._PeerTransportSecurityElement.LockAllAttributesExcept; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockElements
		{
			get { return (ConfigurationLockCollection)this._PeerTransportSecurityElement.LockElements; }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (ConfigurationLockCollection)this._PeerTransportSecurityElement.LockAllElementsExcept; }
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool LockItem
		{
			get { return this._PeerTransportSecurityElement.LockItem; }
			// Passes the flag through unchanged; the wrapper adds no checks.
			set { this._PeerTransportSecurityElement.LockItem = value; }
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public ElementInformation ElementInformation
		{
			get { return (ElementInformation)this._PeerTransportSecurityElement.ElementInformation; }
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Configuration_Configuration CurrentConfiguration
		{
			// The alias is needed because inside namespace VallaRel.ServiceModel.Configuration a
			// bare Configuration names the namespace, not a type.
			get { return (Configuration_Configuration)this._PeerTransportSecurityElement.CurrentConfiguration; }
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsReadOnly()
		{
			return this._PeerTransportSecurityElement.IsReadOnly();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object compareTo)
		{
			// The argument is unwrapped first, so another wrapper is compared by its inner
			// element, not by reference. The verdict is whatever the framework element's Equals
			// returns.
			return this._PeerTransportSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject compareTo)
		{
			// Overload chosen at compile time for ClrObject arguments; it also unwraps before
			// comparing.
			return this._PeerTransportSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			// The hash comes from the inner element, in step with Equals, so wrappers around one
			// element hash alike.
			return this._PeerTransportSecurityElement.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return this._PeerTransportSecurityElement.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
		{
			// Re-wraps the same inner element as its base-class wrapper. The constructor taking
			// ServiceModelConfigurationElement goes the other way through ClrUtils.UnWrap.
			return ClrUtils.Wrap<ServiceModelConfigurationElement>(this._PeerTransportSecurityElement);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			// `new` hides object.GetType only where the static type is this class, and then
			// returns the inner element's type. Through an object reference the wrapper's own type
			// comes back.
			return (Type)this._PeerTransportSecurityElement.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			// base.GetType() calls object.GetType directly, so this reports the wrapper object's
			// runtime type, the reverse of GetType above.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			// Returns the held reference, the same object the implicit conversion to the framework
			// type yields.
			return this._PeerTransportSecurityElement;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerTransportSecurityElement);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			// Same as the implicit ClrObject conversion minus its null branch, since an instance
			// call cannot run on a null wrapper.
			return ClrUtils.AsClrObject(this._PeerTransportSecurityElement);
		}
	}
}
