/*
 * Wraps a WCF X509RecipientCertificateClientElement so that it can be used as an IClrObject and
 * reached by dispatch ID. Unlike the other certificate and client wrappers, its own members are
 * all read-only: DefaultCertificate, ScopedCertificates, Authentication and
 * SslCertificateAuthentication each return a child element or collection, converted by cast to the
 * type exposed in this namespace. Everything else forwards to the single private field, including
 * the base ConfigurationElement lock members, Copy, equality and the ClrUtils conversions. The
 * DispId values run from 0 to 22 in declaration order, and existing ones must keep their numbers
 * for late-bound callers.
 */
using System;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace VallaRel.ServiceModel.Configuration
{
	public class X509RecipientCertificateClientElement : IClrObject
	{
		/// <summary>
		/// This is the only state. It is set once by a constructor and never checked for null
		/// before use.
		/// </summary>
		private System.ServiceModel.Configuration.X509RecipientCertificateClientElement _X509RecipientCertificateClientElement;
		/// <summary>
		/// Holds the caller's element by reference, so it and this wrapper see the same child
		/// elements.
		/// </summary>
		public X509RecipientCertificateClientElement(System.ServiceModel.Configuration.X509RecipientCertificateClientElement x509RecipientCertificateClientElement) { _X509RecipientCertificateClientElement = x509RecipientCertificateClientElement; }
		/// <summary>
		/// Creates a new WCF element with its default child elements.
		/// </summary>
		public X509RecipientCertificateClientElement() { _X509RecipientCertificateClientElement = new System.ServiceModel.Configuration.X509RecipientCertificateClientElement(); }
		/// <summary>
		/// Takes the general VallaRel ConfigurationElement type that AsConfigurationElement returns
		/// and obtains the WCF element from it through ClrUtils.UnWrap.
		/// </summary>
		public X509RecipientCertificateClientElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509RecipientCertificateClientElement>(configurationelement)) { }
		/// <summary>
		/// Null stays null. Every other conversion creates a fresh wrapper, and Equals, not
		/// reference identity, is what tells that two wrappers share an element.
		/// </summary>
		public static implicit operator X509RecipientCertificateClientElement(System.ServiceModel.Configuration.X509RecipientCertificateClientElement x509RecipientCertificateClientElement) { return x509RecipientCertificateClientElement != null ? new X509RecipientCertificateClientElement(x509RecipientCertificateClientElement) : null; }
		/// <summary>
		/// Returns the stored element, not a copy, or null for a null wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.X509RecipientCertificateClientElement(X509RecipientCertificateClientElement x509RecipientCertificateClientElement) { return x509RecipientCertificateClientElement != null ? x509RecipientCertificateClientElement._X509RecipientCertificateClientElement : null; }
		/// <summary>
		/// The cast throws InvalidCastException if the ClrObject wraps an object that is not this
		/// WCF type.
		/// </summary>
		public static implicit operator X509RecipientCertificateClientElement(ClrObject rObject) { return rObject != null ? new X509RecipientCertificateClientElement((System.ServiceModel.Configuration.X509RecipientCertificateClientElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
		/// <summary>
		/// Produces the same ClrObject as AsClrObject, but a null wrapper gives null.
		/// </summary>
		public static implicit operator ClrObject(X509RecipientCertificateClientElement x509RecipientCertificateClientElement) { return x509RecipientCertificateClientElement != null ? VallaRel.Common.ClrUtils.AsClrObject(x509RecipientCertificateClientElement._X509RecipientCertificateClientElement) : null; }
		[System.Runtime.InteropServices.DispId(0)]
		public X509DefaultServiceCertificateElement DefaultCertificate
		{
			// Read-only: the cast converts the WCF child element into the
			// X509DefaultServiceCertificateElement type exposed here.
			get { return (X509DefaultServiceCertificateElement)_X509RecipientCertificateClientElement.DefaultCertificate; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public X509ScopedServiceCertificateElementCollection ScopedCertificates
		{
			// Returns the scoped certificate collection converted by cast. The property itself
			// cannot be replaced through this wrapper.
			get { return (X509ScopedServiceCertificateElementCollection)_X509RecipientCertificateClientElement.ScopedCertificates; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public X509ServiceCertificateAuthenticationElement Authentication
		{
			// Both this and SslCertificateAuthentication cast to
			// X509ServiceCertificateAuthenticationElement, but they read different WCF properties,
			// so they are two separate settings.
			get { return (X509ServiceCertificateAuthenticationElement)_X509RecipientCertificateClientElement.Authentication; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public X509ServiceCertificateAuthenticationElement SslCertificateAuthentication
		{
			// Reads the WCF SslCertificateAuthentication child, not Authentication, even though
			// the returned type is the same.
			get { return (X509ServiceCertificateAuthenticationElement)_X509RecipientCertificateClientElement.SslCertificateAuthentication; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// The upcast reads the lock collection from the base ConfigurationElement, and the
			// outer cast converts it to the VallaRel type.
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).LockElements; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem
		{
			// Passes get and set of the base ConfigurationElement lock flag through to the wrapped
			// element.
			get { return ((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).LockItem; }
			set { ((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).CurrentConfiguration; }
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void Copy(X509RecipientCertificateClientElement from)
		{
			// The implicit operator unwraps from and keeps null as null, and WCF Copy then fills
			// the element this wrapper holds.
			_X509RecipientCertificateClientElement.Copy(from);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly()
		{
			// Reports whether the wrapped element is read-only, as the base ConfigurationElement
			// determines it.
			return ((System.Configuration.ConfigurationElement)_X509RecipientCertificateClientElement).IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo)
		{
			// compareTo is unwrapped through ClrUtils before the WCF elements are compared, so
			// wrappers over one element are equal.
			return _X509RecipientCertificateClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			// This overload handles arguments whose static type is ClrObject, and it compares in
			// the same way.
			return _X509RecipientCertificateClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Returns the wrapped element's hash, matching Equals, which also compares wrapped
			// elements.
			return _X509RecipientCertificateClientElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _X509RecipientCertificateClientElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Returns the wrapped element as a general VallaRel ConfigurationElement, which the
			// constructor above accepts.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509RecipientCertificateClientElement);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public new Type GetType()
		{
			// Hides object.GetType and gives the WCF element's runtime type.
			return _X509RecipientCertificateClientElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			// object.GetType here yields this wrapper's own class, not the WCF type.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return _X509RecipientCertificateClientElement;
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			// Passes the wrapped WCF element, not the wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_X509RecipientCertificateClientElement);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			// Does what the ClrObject operator does, without its null branch, which an instance
			// call never needs.
			return VallaRel.Common.ClrUtils.AsClrObject(_X509RecipientCertificateClientElement);
		}
	}
}
