/*
 * Wraps a WCF certificate reference configuration element, which names a certificate by store,
 * location, search type and search value. Callers use the wrapper to read and set those settings
 * and the element's lock state. Constructors and conversion operators move between the wrapper,
 * the raw System element and ClrObject, and all members forward to the one wrapped element. DispId
 * attributes fix the dispatch ID of each member for late-bound callers.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
	public class CertificateReferenceElement : IClrObject
	{
		/// <summary>
		/// The only state: the wrapped element. Every member forwards to it without a null check.
		/// </summary>
		private System.ServiceModel.Configuration.CertificateReferenceElement _CertificateReferenceElement;

		/// <summary>
		/// Keeps the given reference as is. If null is passed, construction succeeds but later
		/// member calls throw NullReferenceException.
		/// </summary>
		public CertificateReferenceElement(System.ServiceModel.Configuration.CertificateReferenceElement certificateReferenceElement)
		{
			_CertificateReferenceElement = certificateReferenceElement;
		}

		/// <summary>
		/// Starts from a fresh element, so every setting holds the System element's default until a
		/// caller sets it.
		/// </summary>
		public CertificateReferenceElement()
		{
			_CertificateReferenceElement = new System.ServiceModel.Configuration.CertificateReferenceElement();
		}

		/// <summary>
		/// Turns a generic configuration wrapper back into the typed element through
		/// UnWrap&lt;T&gt; and wraps that result.
		/// </summary>
		public CertificateReferenceElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.CertificateReferenceElement> (configurationelement))
		{
		}

		/// <summary>
		/// Uses a reference-only null test. Null maps to null so that chained conversions pass null
		/// through, and a non-null element gets a new wrapper on each call.
		/// </summary>
		public static implicit operator CertificateReferenceElement(System.ServiceModel.Configuration.CertificateReferenceElement certificateReferenceElement)
		{
			if ((object) certificateReferenceElement != null)
			{
				return new CertificateReferenceElement(certificateReferenceElement);
			}
			return null;
		}

		/// <summary>
		/// Returns the held element itself, so the System-side and wrapper-side views stay the same
		/// object.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.CertificateReferenceElement(CertificateReferenceElement certificateReferenceElement)
		{
			if (certificateReferenceElement != null)
			{
				return certificateReferenceElement._CertificateReferenceElement;
			}
			return null;
		}

		/// <summary>
		/// Throws InvalidCastException if UnwrapObject yields something other than a certificate
		/// reference element.
		/// </summary>
		public static implicit operator CertificateReferenceElement(ClrObject rObject)
		{
			if (!((rObject == null)))
			{
				return new CertificateReferenceElement((System.ServiceModel.Configuration.CertificateReferenceElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// A null wrapper gives null instead of a ClrObject around null.
		/// </summary>
		public static implicit operator ClrObject(CertificateReferenceElement certificateReferenceElement)
		{
			if (certificateReferenceElement != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(certificateReferenceElement._CertificateReferenceElement);
			}
			return null;
		}

		/// <summary>
		/// The wrapped element's dispatch IDs follow declaration order starting at 0. Inserting a
		/// member mid-list shifts every later ID that existing callers rely on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Security.Cryptography.X509Certificates.StoreName StoreName
		{
			get
			{
				return _CertificateReferenceElement.StoreName;
			}
			set
			{
				// The value is passed to the wrapped element's setter unchanged.
				_CertificateReferenceElement.StoreName = ((System.Security.Cryptography.X509Certificates.StoreName) value);
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation
		{
			get
			{
				return _CertificateReferenceElement.StoreLocation;
			}
			set
			{
				_CertificateReferenceElement.StoreLocation = ((System.Security.Cryptography.X509Certificates.StoreLocation) value);
			}
		}

		/// <summary>
		/// Chooses how FindValue is read. For example, with X509FindType.FindBySubjectName the
		/// FindValue string is matched against certificate subject names.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Security.Cryptography.X509Certificates.X509FindType X509FindType
		{
			get
			{
				return _CertificateReferenceElement.X509FindType;
			}
			set
			{
				_CertificateReferenceElement.X509FindType = ((System.Security.Cryptography.X509Certificates.X509FindType) value);
			}
		}

		/// <summary>
		/// Text for the search that X509FindType selects. It is stored as given, and no lookup
		/// happens in this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public string FindValue
		{
			get
			{
				return _CertificateReferenceElement.FindValue;
			}
			set
			{
				_CertificateReferenceElement.FindValue = ((string) value);
			}
		}

		/// <summary>
		/// Forwarded to the wrapped element as a plain boolean.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsChainIncluded
		{
			get
			{
				return _CertificateReferenceElement.IsChainIncluded;
			}
			set
			{
				_CertificateReferenceElement.IsChainIncluded = ((bool) value);
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// The cast depends on a conversion operator on the VallaRel lock collection type,
				// because the two collection types are unrelated classes.
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).LockAttributes;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).LockAllAttributesExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).LockElements;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).LockAllElementsExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).LockItem;
			}
			// Setting this writes through to the base ConfigurationElement of the wrapped element.
			set
			{
				((System.Configuration.ConfigurationElement) _CertificateReferenceElement).LockItem = ((bool) value);
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				// Converted the same way as the lock collections, through an operator on the
				// VallaRel ElementInformation type.
				return (VallaRel.Configuration.ElementInformation) ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).ElementInformation;
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration) ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).CurrentConfiguration;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly()
		{
			// Reports the wrapped element's read-only state, which the wrapper does not track
			// itself.
			return ((System.Configuration.ConfigurationElement) _CertificateReferenceElement).IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo)
		{
			// Unwraps the argument first, so the comparison runs on underlying elements rather
			// than on wrapper references.
			return ((object) _CertificateReferenceElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));

		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			return ((object) _CertificateReferenceElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Kept in step with Equals by hashing the same wrapped element.
			return ((object) _CertificateReferenceElement).GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return ((object) _CertificateReferenceElement).ToString();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Wraps the same underlying element as the generic configuration type. This reverses
			// the constructor that takes a ConfigurationElement.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_CertificateReferenceElement);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
		{
			// Hides object.GetType. Through this class's static type it reports the wrapped
			// element's type, while through an object reference it reports the wrapper's type.
			return (Type) ((object) _CertificateReferenceElement).GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			// Gives this wrapper's own runtime type, because base.GetType is object.GetType.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			// Returns the stored reference directly, so changes made to the result show through
			// this wrapper.
			return _CertificateReferenceElement;
		}

		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer ()
		{
			return VallaRel.Common.ClrUtils.AsPointer (_CertificateReferenceElement);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject ()
		{
			return VallaRel.Common.ClrUtils.AsClrObject (_CertificateReferenceElement);
		}
	}
}
