/*
 * Wraps a WCF identity configuration element, which groups identity sub-elements such as user and
 * service principal names, DNS, RSA and certificate settings. Each sub-element property converts
 * the System sub-element into its VallaRel wrapper on every read, and the certificate ones go
 * through the conversion operators of the certificate wrapper classes. InitializeFrom fills the
 * wrapped element from an endpoint identity, and later reads through the sub-element properties
 * see that data. The conversion, equality and type members match the other configuration wrappers
 * and forward to the single wrapped element.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
	public class IdentityElement : IClrObject
	{
		/// <summary>
		/// Shared target of all members. Sub-element wrappers returned by the properties wrap this
		/// element's own sub-elements.
		/// </summary>
		private System.ServiceModel.Configuration.IdentityElement _IdentityElement;

		/// <summary>
		/// Stores the given element without a null check. A null element makes every later member
		/// call throw NullReferenceException.
		/// </summary>
		public IdentityElement(System.ServiceModel.Configuration.IdentityElement identityElement)
		{
			_IdentityElement = identityElement;
		}

		/// <summary>
		/// Builds an empty identity element to wrap.
		/// </summary>
		public IdentityElement()
		{
			_IdentityElement = new System.ServiceModel.Configuration.IdentityElement();
		}

		/// <summary>
		/// Recovers the typed identity element from a generic configuration wrapper through
		/// UnWrap&lt;T&gt;.
		/// </summary>
		public IdentityElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.IdentityElement> (configurationelement))
		{
		}

		/// <summary>
		/// The reference-only null test maps null to null, and a non-null element gets a new
		/// wrapper on each call.
		/// </summary>
		public static implicit operator IdentityElement(System.ServiceModel.Configuration.IdentityElement identityElement)
		{
			if ((object) identityElement != null)
			{
				return new IdentityElement(identityElement);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.IdentityElement(IdentityElement identityElement)
		{
			if (identityElement != null)
			{
				return identityElement._IdentityElement;
			}
			return null;
		}

		/// <summary>
		/// Throws InvalidCastException when UnwrapObject returns an object that is not an identity
		/// element.
		/// </summary>
		public static implicit operator IdentityElement(ClrObject rObject)
		{
			if (!((rObject == null)))
			{
				return new IdentityElement((System.ServiceModel.Configuration.IdentityElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(IdentityElement identityElement)
		{
			if (identityElement != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(identityElement._IdentityElement);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public UserPrincipalNameElement UserPrincipalName
		{
			get
			{
				// The cast goes through a conversion operator on the wrapper type, so each read
				// builds a new wrapper object.
				return (UserPrincipalNameElement) _IdentityElement.UserPrincipalName;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ServicePrincipalNameElement ServicePrincipalName
		{
			get
			{
				return (ServicePrincipalNameElement) _IdentityElement.ServicePrincipalName;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public DnsElement Dns
		{
			get
			{
				return (DnsElement) _IdentityElement.Dns;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public RsaElement Rsa
		{
			get
			{
				return (RsaElement) _IdentityElement.Rsa;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public CertificateElement Certificate
		{
			get
			{
				// Uses CertificateElement's implicit operator, which returns null for a null
				// sub-element and a new wrapper otherwise. For example, two reads give wrappers a
				// and b with a == b false, since the class defines no == and the test compares
				// references, yet a.Unwrap() and b.Unwrap() are the same element.
				return (CertificateElement) _IdentityElement.Certificate;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public CertificateReferenceElement CertificateReference
		{
			get
			{
				// Converted through CertificateReferenceElement's implicit operator, with the same
				// null-to-null rule and a new wrapper on each read.
				return (CertificateReferenceElement) _IdentityElement.CertificateReference;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _IdentityElement).LockAttributes;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _IdentityElement).LockAllAttributesExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _IdentityElement).LockElements;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _IdentityElement).LockAllElementsExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool LockItem
		{
			get
			{
				// Reads the lock flag from the wrapped element's ConfigurationElement base.
				return ((System.Configuration.ConfigurationElement) _IdentityElement).LockItem;
			}
			set
			{
				((System.Configuration.ConfigurationElement) _IdentityElement).LockItem = ((bool) value);
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation) ((System.Configuration.ConfigurationElement) _IdentityElement).ElementInformation;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration) ((System.Configuration.ConfigurationElement) _IdentityElement).CurrentConfiguration;
			}
		}

		/// <summary>
		/// Casts the identity to the System EndpointIdentity type and lets the wrapped element fill
		/// its sub-elements from it. The properties above read those same sub-elements, so they
		/// show the new values afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void InitializeFrom(EndpointIdentity identity)
		{
			_IdentityElement.InitializeFrom((System.ServiceModel.EndpointIdentity) identity);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement) _IdentityElement).IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object compareTo)
		{
			// Compares underlying elements after unwrapping the argument, not wrapper references.
			return ((object) _IdentityElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));

		}

		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject compareTo)
		{
			return ((object) _IdentityElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			// Hashes the wrapped element so that equal wrappers hash alike.
			return ((object) _IdentityElement).GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString()
		{
			return ((object) _IdentityElement).ToString();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Rewraps the same identity element as the generic configuration wrapper, reversing
			// the constructor that takes one.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IdentityElement);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public Type GetType()
		{
			// Hides object.GetType. The result depends on the static type of the reference used:
			// the wrapped element's type through IdentityElement, the wrapper's type through
			// object.
			return (Type) ((object) _IdentityElement).GetType();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			// Gives this wrapper's runtime type through object.GetType.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return _IdentityElement;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer ()
		{
			// Passes the wrapped element, not this wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer (_IdentityElement);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject ()
		{
			// Builds the ClrObject from the wrapped element, giving the same result as the
			// implicit conversion to ClrObject for a non-null wrapper.
			return VallaRel.Common.ClrUtils.AsClrObject (_IdentityElement);
		}
	}
}
