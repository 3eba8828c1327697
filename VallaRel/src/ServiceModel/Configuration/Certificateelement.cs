/*
 * Wraps a WCF certificate configuration element so that code working with the VallaRel wrapper
 * types can read and set its encoded value and lock settings. Conversion operators and
 * constructors move between the wrapper, the raw System element and ClrObject. Every member
 * forwards to the single wrapped element held in the private field, and the wrapper keeps no state
 * of its own. The DispId attributes give each member a fixed dispatch ID for late-bound COM
 * callers.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
	public class CertificateElement : IClrObject
	{
		/// <summary>
		/// The wrapped element that every member reads and writes. No member checks it for null, so
		/// a wrapper built over null throws NullReferenceException on its first property or method
		/// call.
		/// </summary>
		private System.ServiceModel.Configuration.CertificateElement _CertificateElement;

		/// <summary>
		/// Stores the reference as given, with no null check and no copy step.
		/// </summary>
		public CertificateElement(System.ServiceModel.Configuration.CertificateElement certificateElement)
		{
			_CertificateElement = certificateElement;
		}

		/// <summary>
		/// Creates a new empty element, so a wrapper made this way always has a target to forward
		/// to.
		/// </summary>
		public CertificateElement()
		{
			_CertificateElement = new System.ServiceModel.Configuration.CertificateElement();
		}

		/// <summary>
		/// Passes the generic configuration wrapper through UnWrap&lt;T&gt; to get the typed
		/// element, then chains to the wrapping constructor with whatever that call returns.
		/// </summary>
		public CertificateElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.CertificateElement> (configurationelement))
		{
		}

		/// <summary>
		/// The cast to object makes this a plain reference test that skips any == overload on the
		/// System type. A null element maps to a null wrapper instead of a wrapper around null.
		/// Each call allocates a new wrapper, so two conversions of one element give two distinct
		/// wrapper references.
		/// </summary>
		public static implicit operator CertificateElement(System.ServiceModel.Configuration.CertificateElement certificateElement)
		{
			if ((object) certificateElement != null)
			{
				return new CertificateElement(certificateElement);
			}
			return null;
		}

		/// <summary>
		/// Hands back the element the wrapper already holds rather than a new one, so changes made
		/// through either side show on the other.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.CertificateElement(CertificateElement certificateElement)
		{
			if (certificateElement != null)
			{
				return certificateElement._CertificateElement;
			}
			return null;
		}

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException when the unwrapped object is not
		/// a certificate element.
		/// </summary>
		public static implicit operator CertificateElement(ClrObject rObject)
		{
			if (!((rObject == null)))
			{
				return new CertificateElement((System.ServiceModel.Configuration.CertificateElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CertificateElement certificateElement)
		{
			if (certificateElement != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(certificateElement._CertificateElement);
			}
			return null;
		}

		/// <summary>
		/// DispId values are the IDs that late-bound callers bind to, so renumbering or reordering
		/// these attributes changes which member a cached ID invokes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string EncodedValue
		{
			get
			{
				return _CertificateElement.EncodedValue;
			}
			set
			{
				_CertificateElement.EncodedValue = ((string) value);
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// The System and VallaRel lock collection types are unrelated classes, so this
				// cast depends on a conversion operator defined on the VallaRel type.
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateElement).LockAttributes;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateElement).LockAllAttributesExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateElement).LockElements;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) ((System.Configuration.ConfigurationElement) _CertificateElement).LockAllElementsExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement) _CertificateElement).LockItem;
			}
			// Writes straight through to the wrapped element's LockItem.
			set
			{
				((System.Configuration.ConfigurationElement) _CertificateElement).LockItem = ((bool) value);
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation) ((System.Configuration.ConfigurationElement) _CertificateElement).ElementInformation;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration) ((System.Configuration.ConfigurationElement) _CertificateElement).CurrentConfiguration;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement) _CertificateElement).IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object compareTo)
		{
			// The argument goes through UnwrapObject before the wrapped element's own Equals runs,
			// so the result follows the underlying element's equality rather than wrapper
			// identity.
			return ((object) _CertificateElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));

		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject compareTo)
		{
			return ((object) _CertificateElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped element, keeping hashing in step with Equals above for use
			// as a dictionary key.
			return ((object) _CertificateElement).GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return ((object) _CertificateElement).ToString();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_CertificateElement);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType()
		{
			// This hides object.GetType rather than overriding it. A call through a
			// CertificateElement-typed reference returns the wrapped element's type, but a call
			// through an object reference returns the wrapper's own type.
			return (Type) ((object) _CertificateElement).GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			// base.GetType resolves to object.GetType, which gives this wrapper instance's runtime
			// type, not the type of the element it holds.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return _CertificateElement;
		}

		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer ()
		{
			return VallaRel.Common.ClrUtils.AsPointer (_CertificateElement);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject ()
		{
			return VallaRel.Common.ClrUtils.AsClrObject (_CertificateElement);
		}
	}
}
