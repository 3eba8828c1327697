/*
 * Wraps a WCF X509InitiatorCertificateClientElement so that it can travel as an IClrObject and be
 * called through COM dispatch IDs. Its four own properties, StoreLocation, StoreName, X509FindType
 * and FindValue, together describe which certificate store to search and how to match a
 * certificate in it. Each of these, along with the inherited lock and information members,
 * forwards to the one private field holding the WCF element. The constructors and implicit
 * operators convert between the wrapper, the WCF type and ClrObject. The DispId numbers run from 0
 * to 22 in declaration order, and existing numbers must stay fixed for late-bound callers.
 */
using System;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace VallaRel.ServiceModel.Configuration
{
	public class X509InitiatorCertificateClientElement : IClrObject
	{
		/// <summary>
		/// This is the single piece of state. The wrapping constructor accepts null without a
		/// check, and every member then dereferences the field.
		/// </summary>
		private System.ServiceModel.Configuration.X509InitiatorCertificateClientElement _X509InitiatorCertificateClientElement;
		/// <summary>
		/// Stores the element by reference, so setting FindValue or the store values here changes
		/// the caller's element too.
		/// </summary>
		public X509InitiatorCertificateClientElement(System.ServiceModel.Configuration.X509InitiatorCertificateClientElement x509InitiatorCertificateClientElement) { _X509InitiatorCertificateClientElement = x509InitiatorCertificateClientElement; }
		/// <summary>
		/// Builds a fresh WCF element that carries the library's default store and find settings.
		/// </summary>
		public X509InitiatorCertificateClientElement() { _X509InitiatorCertificateClientElement = new System.ServiceModel.Configuration.X509InitiatorCertificateClientElement(); }
		/// <summary>
		/// Takes the general VallaRel ConfigurationElement type returned by AsConfigurationElement
		/// and obtains the WCF element inside it through ClrUtils.UnWrap.
		/// </summary>
		public X509InitiatorCertificateClientElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509InitiatorCertificateClientElement>(configurationelement)) { }
		/// <summary>
		/// Null converts to null. Every other conversion creates a new wrapper, so reference
		/// comparison of two results fails even though Equals reports them equal.
		/// </summary>
		public static implicit operator X509InitiatorCertificateClientElement(System.ServiceModel.Configuration.X509InitiatorCertificateClientElement x509InitiatorCertificateClientElement) { return x509InitiatorCertificateClientElement != null ? new X509InitiatorCertificateClientElement(x509InitiatorCertificateClientElement) : null; }
		/// <summary>
		/// Returns the stored element itself rather than a copy, or null for a null wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.X509InitiatorCertificateClientElement(X509InitiatorCertificateClientElement x509InitiatorCertificateClientElement) { return x509InitiatorCertificateClientElement != null ? x509InitiatorCertificateClientElement._X509InitiatorCertificateClientElement : null; }
		/// <summary>
		/// An object of another type inside the ClrObject makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator X509InitiatorCertificateClientElement(ClrObject rObject) { return rObject != null ? new X509InitiatorCertificateClientElement((System.ServiceModel.Configuration.X509InitiatorCertificateClientElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
		/// <summary>
		/// Gives the same result as AsClrObject, with a null wrapper mapped to null.
		/// </summary>
		public static implicit operator ClrObject(X509InitiatorCertificateClientElement x509InitiatorCertificateClientElement) { return x509InitiatorCertificateClientElement != null ? VallaRel.Common.ClrUtils.AsClrObject(x509InitiatorCertificateClientElement._X509InitiatorCertificateClientElement) : null; }
		[System.Runtime.InteropServices.DispId(0)]
		public string FindValue
		{
			// The string is stored as given, and its meaning depends on X509FindType: with
			// FindByThumbprint, for example, it is read as a thumbprint, and with
			// FindBySubjectName as a subject name.
			get { return _X509InitiatorCertificateClientElement.FindValue; }
			set { _X509InitiatorCertificateClientElement.FindValue = value; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation
		{
			get { return _X509InitiatorCertificateClientElement.StoreLocation; }
			// Selects which store location is searched. The enum value is passed through without
			// any check in this wrapper.
			set { _X509InitiatorCertificateClientElement.StoreLocation = value; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public System.Security.Cryptography.X509Certificates.StoreName StoreName
		{
			get { return _X509InitiatorCertificateClientElement.StoreName; }
			// Names the store within StoreLocation. An out-of-range enum number is not caught here
			// and reaches the WCF element as it is.
			set { _X509InitiatorCertificateClientElement.StoreName = value; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public System.Security.Cryptography.X509Certificates.X509FindType X509FindType
		{
			get { return _X509InitiatorCertificateClientElement.X509FindType; }
			// Decides how FindValue is interpreted, so changing this without also changing
			// FindValue leaves a search value of the wrong kind.
			set { _X509InitiatorCertificateClientElement.X509FindType = value; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// The upcast selects the base ConfigurationElement member, and the outer cast produces
			// the VallaRel lock collection.
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).LockElements; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem
		{
			// Gets and sets the base ConfigurationElement lock flag on the wrapped element.
			get { return ((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).LockItem; }
			set { ((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			// Converts the library's ElementInformation to the VallaRel type by cast.
			get { return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).CurrentConfiguration; }
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void Copy(X509InitiatorCertificateClientElement from)
		{
			// from is unwrapped by the implicit operator, with null staying null, and WCF Copy
			// then writes its store and find settings into the element held here.
			_X509InitiatorCertificateClientElement.Copy(from);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly()
		{
			// Returns the wrapped element's read-only state, which callers can check before
			// setting the four search properties.
			return ((System.Configuration.ConfigurationElement)_X509InitiatorCertificateClientElement).IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo)
		{
			// ClrUtils unwraps compareTo, and the comparison is made on the WCF elements, so
			// distinct wrappers around one element are equal.
			return _X509InitiatorCertificateClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			return _X509InitiatorCertificateClientElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Shares the wrapped element's hash, which keeps hashing consistent with Equals.
			return _X509InitiatorCertificateClientElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _X509InitiatorCertificateClientElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Exposes the wrapped element as a general VallaRel ConfigurationElement that the
			// matching constructor accepts.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509InitiatorCertificateClientElement);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public new Type GetType()
		{
			// Reports the type of the wrapped WCF element, hiding object.GetType.
			return _X509InitiatorCertificateClientElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			// Calls object.GetType, so the result is this wrapper class, not the WCF type.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			// Gives the WCF element back by reference as object.
			return _X509InitiatorCertificateClientElement;
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			// Hands the wrapped element, not the wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_X509InitiatorCertificateClientElement);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			// Matches the ClrObject operator, except that no null check is needed on an instance.
			return VallaRel.Common.ClrUtils.AsClrObject(_X509InitiatorCertificateClientElement);
		}
	}
}
