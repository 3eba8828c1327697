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
	/// Represents the CLR class {@System.ServiceModel.Configuration.PnrpPeerResolverElement}
	/// </summary>
	public class PnrpPeerResolverElement : IClrObject
	{
		/// <summary>
		/// Internal {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object controlled by this instance of {@ServiceModel.Configuration.PnrpPeerResolverElement}.
		/// </summary>
		private System.ServiceModel.Configuration.PnrpPeerResolverElement _PnrpPeerResolverElement;
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PnrpPeerResolverElement} using
		/// an existing {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object.
		/// </summary>
		/// <param name="pnrpPeerResolverElement">An existing {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object.</param>
		public PnrpPeerResolverElement(System.ServiceModel.Configuration.PnrpPeerResolverElement pnrpPeerResolverElement)
		{
			// Keeps the given framework element as is, without copying or null checking. All
			// properties and methods below forward to it, so a null here surfaces as
			// NullReferenceException on first use.
			this._PnrpPeerResolverElement = pnrpPeerResolverElement;
		}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PnrpPeerResolverElement}
		/// </summary>
		public PnrpPeerResolverElement()
			: this(new System.ServiceModel.Configuration.PnrpPeerResolverElement()) {}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PnrpPeerResolverElement} using
		/// an existing {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object.
		/// </summary>
		/// <param name="bindingelementextensionelement">An existing {@ServiceModel.Configuration.BindingElementExtensionElement} object.</param>
		public PnrpPeerResolverElement(BindingElementExtensionElement bindingelementextensionelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PnrpPeerResolverElement>(bindingelementextensionelement)) {}
		
		/// <summary>
		/// Converts an existing {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object to a new {@ServiceModel.Configuration.PnrpPeerResolverElement} object.
		/// </summary>
		/// <param name="pnrpPeerResolverElement">An existing {@System.ServiceModel.Configuration.PnrpPeerResolverElement}.</param>
		/// <returns>A new {@ServiceModel.Configuration.PnrpPeerResolverElement} object instance.</returns>
		public static implicit operator PnrpPeerResolverElement(System.ServiceModel.Configuration.PnrpPeerResolverElement pnrpPeerResolverElement)
		{
			// Returns null for a null source. Otherwise it makes a new wrapper each time, so
			// reference comparisons between converted wrappers fail, while Equals, forwarded to
			// the inner element, can still match.
			if (!ReferenceEquals(pnrpPeerResolverElement, null)) { return new PnrpPeerResolverElement(pnrpPeerResolverElement); } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@ServiceModel.Configuration.PnrpPeerResolverElement} object to a new {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object.
		/// </summary>
		/// <param name="pnrpPeerResolverElement">An existing {@ServiceModel.Configuration.PnrpPeerResolverElement}.</param>
		/// <returns>A new {@System.ServiceModel.Configuration.PnrpPeerResolverElement} object instance.</returns>
		public static implicit operator System.ServiceModel.Configuration.PnrpPeerResolverElement(PnrpPeerResolverElement pnrpPeerResolverElement)
		{
			// Yields the very instance the wrapper holds, so changes made through the framework
			// object are visible through this wrapper too.
			if (!ReferenceEquals(pnrpPeerResolverElement, null)) { return pnrpPeerResolverElement._PnrpPeerResolverElement; } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@VallaRel.Common.ClrObject} object to a new {@ServiceModel.Configuration.PnrpPeerResolverElement} object.
		/// </summary>
		/// <param name="rObject">An existing {@VallaRel.Common.ClrObject}.</param>
		/// <returns>A new {@ServiceModel.Configuration.PnrpPeerResolverElement} object instance.</returns>
		public static implicit operator PnrpPeerResolverElement(ClrObject rObject)
		{
			// An unwrapped object that is not a PnrpPeerResolverElement makes the explicit cast
			// throw InvalidCastException. An unwrapped null passes the cast and produces a wrapper
			// holding null.
			if (rObject != (ClrObject)null) { return new PnrpPeerResolverElement((System.ServiceModel.Configuration.PnrpPeerResolverElement)ClrUtils.UnwrapObject(rObject)); } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@ServiceModel.Configuration.PnrpPeerResolverElement} object to a new {@VallaRel.Common.ClrObject} object.
		/// </summary>
		/// <param name="pnrpPeerResolverElement">An existing {@ServiceModel.Configuration.PnrpPeerResolverElement}.</param>
		/// <returns>A new {@VallaRel.Common.ClrObject} object instance.</returns>
		public static implicit operator ClrObject(PnrpPeerResolverElement pnrpPeerResolverElement)
		{
			// Mirror of the conversion above: null stays null, otherwise the inner element goes
			// through ClrUtils.AsClrObject.
			if (!ReferenceEquals(pnrpPeerResolverElement, null)) { return ClrUtils.AsClrObject(pnrpPeerResolverElement._PnrpPeerResolverElement); } else { return null; }
		}
		
		/// <summary>
		/// DispIds here run 0 to 21, one per member in order. COM late-bound clients call by these
		/// numbers, so they must stay stable when members change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type BindingElementType
		{
			// Read-only value taken from the inner extension element on each access; there is no
			// setter to change it.
			get { return (Type)this._PnrpPeerResolverElement.BindingElementType; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string ConfigurationElementName
		{
			// The element name comes straight from the framework object; the wrapper neither
			// stores nor alters it.
			get { return this._PnrpPeerResolverElement.ConfigurationElementName; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockAttributes
		{
			// The cast converts the framework lock collection into the wrapper-side
			// ConfigurationLockCollection. System.Configuration is not imported, so the
			// unqualified name is the wrapper type.
			get { return (ConfigurationLockCollection)this._PnrpPeerResolverElement.LockAttributes; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (ConfigurationLockCollection)this._PnrpPeerResolverElement.LockAllAttributesExcept; }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockElements
		{
			get { return (ConfigurationLockCollection)this._PnrpPeerResolverElement.LockElements; }
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (ConfigurationLockCollection)this._PnrpPeerResolverElement.LockAllElementsExcept; }
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{
			get { return this._PnrpPeerResolverElement.LockItem; }
			// Setting the flag writes into the inner element directly, with nothing held in the
			// wrapper.
			set { this._PnrpPeerResolverElement.LockItem = value; }
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public ElementInformation ElementInformation
		{
			get { return (ElementInformation)this._PnrpPeerResolverElement.ElementInformation; }
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public Configuration_Configuration CurrentConfiguration
		{
			// The Configuration_Configuration alias avoids the clash with the enclosing namespace
			// segment Configuration.
			get { return (Configuration_Configuration)this._PnrpPeerResolverElement.CurrentConfiguration; }
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public void ApplyConfiguration(ServiceModel.Channels.BindingElement bindingElement)
		{
			// ServiceModel.Channels.BindingElement resolves under the VallaRel namespace. That is
			// why the argument is cast to the framework BindingElement before the inner element
			// applies its settings to it.
			this._PnrpPeerResolverElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			// The source wrapper is cast to the framework ServiceModelExtensionElement. The inner
			// element then copies settings from it, changing this wrapper's state in place.
			this._PnrpPeerResolverElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool IsReadOnly()
		{
			// Asks the inner element; the wrapper keeps no read-only state of its own.
			return this._PnrpPeerResolverElement.IsReadOnly();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object compareTo)
		{
			// compareTo is unwrapped before comparing, so a wrapper and its raw framework object,
			// or two wrappers of one element, are judged by the inner element's Equals.
			return this._PnrpPeerResolverElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject compareTo)
		{
			// Overload picked at compile time for ClrObject arguments; it too unwraps before
			// comparing.
			return this._PnrpPeerResolverElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			// Taken from the inner element so hashing agrees with the forwarded Equals.
			return this._PnrpPeerResolverElement.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return this._PnrpPeerResolverElement.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public BindingElementExtensionElement AsBindingElementExtensionElement()
		{
			// Wraps the same inner element as its base-class wrapper. The constructor taking
			// BindingElementExtensionElement reverses this through ClrUtils.UnWrap.
			return ClrUtils.Wrap<BindingElementExtensionElement>(this._PnrpPeerResolverElement);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType only where the static type is this class, returning the inner
			// element's runtime type. Through an object reference the wrapper's own type is
			// returned.
			return (Type)this._PnrpPeerResolverElement.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType() calls object.GetType directly, so this returns the wrapper's runtime
			// type, the opposite of GetType above.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			// The held reference itself, the same object the implicit conversion to the framework
			// type returns.
			return this._PnrpPeerResolverElement;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			// ClrUtils builds the pointer from the inner element rather than from this wrapper.
			return ClrUtils.AsPointer(this._PnrpPeerResolverElement);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			// Matches the implicit ClrObject conversion without its null branch, which is not
			// needed because an instance call cannot run on a null wrapper.
			return ClrUtils.AsClrObject(this._PnrpPeerResolverElement);
		}
	}
}
