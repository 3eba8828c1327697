/*
 * Wraps a WCF IssuedTokenClientElement so that it can be handled as an IClrObject and called by
 * dispatch ID. All state sits in one private field. The constructors fill that field, and the
 * implicit operators convert between the wrapper, the WCF type and ClrObject. Every property and
 * method reads, writes or calls straight through to the field: child elements and collections are
 * cast to VallaRel types, and plain values pass unchanged. The DispId values run from 0 to 25 in
 * declaration order, so a new member needs an unused number, and changing an existing number
 * changes the ID that late-bound callers use.
 */
using System;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace VallaRel.ServiceModel.Configuration
{
	public class IssuedTokenClientElement : IClrObject
	{
		/// <summary>
		/// This is the only state. The wrapping constructor stores whatever it is given, null
		/// included, and no member checks the field before using it.
		/// </summary>
		private System.ServiceModel.Configuration.IssuedTokenClientElement _IssuedTokenClientElement;
		/// <summary>
		/// Keeps the caller's element by reference, so a change made through this wrapper is
		/// visible on that element, and a change made on the element is visible here.
		/// </summary>
		public IssuedTokenClientElement(System.ServiceModel.Configuration.IssuedTokenClientElement issuedTokenClientElement) { _IssuedTokenClientElement = issuedTokenClientElement; }
		/// <summary>
		/// Creates a new standalone WCF element that holds the library's default values.
		/// </summary>
		public IssuedTokenClientElement() { _IssuedTokenClientElement = new System.ServiceModel.Configuration.IssuedTokenClientElement(); }
		/// <summary>
		/// Accepts the general VallaRel configuration element type that AsConfigurationElement
		/// returns, gets the WCF element from it through ClrUtils.UnWrap, and chains to the
		/// wrapping constructor.
		/// </summary>
		public IssuedTokenClientElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.IssuedTokenClientElement>(configurationelement)) { }
		/// <summary>
		/// Null maps to null. Otherwise each conversion builds a new wrapper, so two conversions of
		/// one element give distinct objects that still compare equal through Equals.
		/// </summary>
		public static implicit operator IssuedTokenClientElement(System.ServiceModel.Configuration.IssuedTokenClientElement issuedTokenClientElement) { return issuedTokenClientElement != null ? new IssuedTokenClientElement(issuedTokenClientElement) : null; }
		/// <summary>
		/// Returns the wrapped element itself rather than a copy, and a null wrapper gives null.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.IssuedTokenClientElement(IssuedTokenClientElement issuedTokenClientElement) { return issuedTokenClientElement != null ? issuedTokenClientElement._IssuedTokenClientElement : null; }
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds an object of some other
		/// type.
		/// </summary>
		public static implicit operator IssuedTokenClientElement(ClrObject rObject) { return rObject != null ? new IssuedTokenClientElement((System.ServiceModel.Configuration.IssuedTokenClientElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
		/// <summary>
		/// Gives the same result as AsClrObject, except that a null wrapper yields null instead of
		/// making a call.
		/// </summary>
		public static implicit operator ClrObject(IssuedTokenClientElement issuedTokenClientElement) { return issuedTokenClientElement != null ? VallaRel.Common.ClrUtils.AsClrObject(issuedTokenClientElement._IssuedTokenClientElement) : null; }
		[System.Runtime.InteropServices.DispId(0)]
		public IssuedTokenParametersEndpointAddressElement LocalIssuer
		{
			// The cast converts the element WCF returns into the
			// IssuedTokenParametersEndpointAddressElement type exposed here. The property has no
			// setter.
			get { return (IssuedTokenParametersEndpointAddressElement)_IssuedTokenClientElement.LocalIssuer; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string LocalIssuerChannelBehaviors
		{
			get { return _IssuedTokenClientElement.LocalIssuerChannelBehaviors; }
			set { _IssuedTokenClientElement.LocalIssuerChannelBehaviors = value; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public IssuedTokenClientBehaviorsElementCollection IssuerChannelBehaviors
		{
			// Like LocalIssuer, this is read-only, and the cast turns the WCF collection into the
			// collection type this namespace exposes.
			get { return (IssuedTokenClientBehaviorsElementCollection)_IssuedTokenClientElement.IssuerChannelBehaviors; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool CacheIssuedTokens
		{
			get { return _IssuedTokenClientElement.CacheIssuedTokens; }
			set { _IssuedTokenClientElement.CacheIssuedTokens = value; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public TimeSpan MaxIssuedTokenCachingTime
		{
			get { return (TimeSpan)_IssuedTokenClientElement.MaxIssuedTokenCachingTime; }
			set { _IssuedTokenClientElement.MaxIssuedTokenCachingTime = (System.TimeSpan)value; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public System.ServiceModel.Security.SecurityKeyEntropyMode DefaultKeyEntropyMode
		{
			get { return _IssuedTokenClientElement.DefaultKeyEntropyMode; }
			set { _IssuedTokenClientElement.DefaultKeyEntropyMode = value; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public int IssuedTokenRenewalThresholdPercentage
		{
			get { return _IssuedTokenClientElement.IssuedTokenRenewalThresholdPercentage; }
			// The value goes to the WCF element unchanged, with no range check here, so any limit
			// is applied only by the element itself.
			set { _IssuedTokenClientElement.IssuedTokenRenewalThresholdPercentage = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// The upcast reads the member from the base ConfigurationElement, and the outer cast
			// converts the library's lock collection into the VallaRel
			// ConfigurationLockCollection.
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).LockElements; }
		}
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(11)]
		public bool LockItem
		{
			// This is the base ConfigurationElement lock flag, and both get and set go directly to
			// the wrapped element.
			get { return ((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).LockItem; }
			set { ((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			// The cast turns the library's ElementInformation into the VallaRel type of the same
			// name.
			get { return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).CurrentConfiguration; }
		}
		[System.Runtime.InteropServices.DispId(14)]
		public void Copy(IssuedTokenClientElement from)
		{
			// The wrapper argument converts to the WCF element through the implicit operator
			// above, so a null from reaches WCF Copy as null. Settings are copied into the element
			// this wrapper already holds.
			_IssuedTokenClientElement.Copy(from);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public bool IsReadOnly()
		{
			// Reports the wrapped element's read-only state, which callers can test before they
			// use the setters above.
			return ((System.Configuration.ConfigurationElement)_IssuedTokenClientElement).IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object compareTo)
		{
			// ClrUtils unwraps compareTo first, so equality is that of the WCF elements, and two
			// wrappers around one element compare equal.
			return _IssuedTokenClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject compareTo)
		{
			// Does the same comparison, and this overload is the one chosen at compile time when
			// the argument's static type is ClrObject.
			return _IssuedTokenClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode()
		{
			// Delegating keeps the hash in step with Equals, which also compares the wrapped
			// elements.
			return _IssuedTokenClientElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public override string ToString()
		{
			return _IssuedTokenClientElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Hands back the wrapped element as a general VallaRel ConfigurationElement. The
			// constructor that takes that type accepts it again.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IssuedTokenClientElement);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the runtime type of the wrapped WCF element, not
			// the type of this wrapper.
			return _IssuedTokenClientElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the wrapper class's own type,
			// which is the reverse of GetType above.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap()
		{
			return _IssuedTokenClientElement;
		}
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.IntPtr AsPointer()
		{
			// Passes the wrapped element, not this wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_IssuedTokenClientElement);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject()
		{
			// Matches the ClrObject conversion operator, but without its null mapping, since this
			// is never null inside an instance method.
			return VallaRel.Common.ClrUtils.AsClrObject(_IssuedTokenClientElement);
		}
	}
}
