/*
 * Exposes a WCF CompositeDuplexElement binding-extension configuration element to COM callers by
 * holding one framework instance and forwarding members to it. Wrappers are created around an
 * existing element, a new default element, or the element taken from a VallaRel
 * BindingElementExtensionElement or a ClrObject, and implicit conversions return the held instance
 * for framework calls. Values crossing the boundary, such as ClientBaseAddress, the binding
 * element given to ApplyConfiguration and the source of CopyFrom, are cast between VallaRel and
 * framework types, and inherited members are reached by casting the held element to the base class
 * that defines them.
 */
namespace VallaRel.ServiceModel.Configuration
{
	using VallaRel.Common;

	using System;
	using System.ServiceModel;
	using System.ServiceModel.Configuration;
	using System.Runtime.InteropServices;
	using VallaRel.Configuration;
	using VallaRel.ServiceModel.Channels;

	public class CompositeDuplexElement : IClrObject
	{

		/// <summary>
		/// Read by every member except GetWrappedType and assigned only by the constructors; if it
		/// is null, member calls throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.Configuration.CompositeDuplexElement _CompositeDuplexElement = null;

		public CompositeDuplexElement(System.ServiceModel.Configuration.CompositeDuplexElement compositeDuplexElement)
		{
                        this._CompositeDuplexElement = compositeDuplexElement;
                }

                public CompositeDuplexElement()
		{
                        this._CompositeDuplexElement = new System.ServiceModel.Configuration.CompositeDuplexElement( );
                }

		/// <summary>
		/// Chains to the wrapping constructor with the framework element that ClrUtils.UnWrap
		/// produces from the extension element wrapper.
		/// </summary>
		public CompositeDuplexElement(BindingElementExtensionElement bindingelementextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.CompositeDuplexElement>(bindingelementextensionelement))
		{
		}

		public static implicit operator CompositeDuplexElement(System.ServiceModel.Configuration.CompositeDuplexElement compositeDuplexElement)
		{
			return compositeDuplexElement == null ? null : new CompositeDuplexElement(compositeDuplexElement);
		}

		public static implicit operator System.ServiceModel.Configuration.CompositeDuplexElement(CompositeDuplexElement compositeDuplexElement)
		{
			return compositeDuplexElement == null ? null : ((CompositeDuplexElement)compositeDuplexElement)._CompositeDuplexElement;
		}

		public static implicit operator CompositeDuplexElement(ClrObject rObject)
		{
			// A null ClrObject gives null rather than a wrapper; an unwrapped value that is not a
			// framework CompositeDuplexElement makes the cast throw InvalidCastException.
			return (rObject == (ClrObject)null) ? (CompositeDuplexElement)null : new CompositeDuplexElement((System.ServiceModel.Configuration.CompositeDuplexElement)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(CompositeDuplexElement compositeDuplexElement)
		{
			return compositeDuplexElement == null ? null : ClrUtils.AsClrObject(((CompositeDuplexElement)compositeDuplexElement)._CompositeDuplexElement);
		}

		/// <summary>
		/// DispIds start at 0 and follow declaration order, so they differ from the numbers that
		/// same-named members carry in ComUdtElement; late-bound callers need this type's own
		/// numbers.
		/// </summary>
		[DispId(0)]
		public Type BindingElementType
		{
			get
			{
				// Read through the BindingElementExtensionElement base class of the framework
				// element and cast to VallaRel.Type.
				return (Type)((System.ServiceModel.Configuration.BindingElementExtensionElement)_CompositeDuplexElement).BindingElementType;
			}
		}

		[DispId(1)]
		public Uri ClientBaseAddress
		{
			get
			{
				return (Uri)_CompositeDuplexElement.ClientBaseAddress;
			}

			set
			{
				// The VallaRel value is cast to System.Uri before it reaches the framework
				// property, and the getter casts the stored System.Uri back.
				_CompositeDuplexElement.ClientBaseAddress = (System.Uri)value;
			}
		}

		[DispId(2)]
		public String ConfigurationElementName
		{
			get
			{
				return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_CompositeDuplexElement).ConfigurationElementName;
			}
		}

		[DispId(3)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_CompositeDuplexElement).LockAttributes;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_CompositeDuplexElement).LockAllAttributesExcept;
			}
		}

		[DispId(5)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_CompositeDuplexElement).LockElements;
			}
		}

		[DispId(6)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_CompositeDuplexElement).LockAllElementsExcept;
			}
		}

		[DispId(7)]
		public Boolean LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)_CompositeDuplexElement).LockItem;
			}

			set
			{
				((System.Configuration.ConfigurationElement)_CompositeDuplexElement).LockItem = value;
			}
		}

		[DispId(8)]
		public ElementInformation ElementInformation
		{
			get
			{
				return (ElementInformation)((System.Configuration.ConfigurationElement)_CompositeDuplexElement).ElementInformation;
			}
		}

		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_CompositeDuplexElement).CurrentConfiguration;
			}

		}

		/// <summary>
		/// The VallaRel binding element is cast to the framework BindingElement and handed to the
		/// framework ApplyConfiguration, which applies this element's settings to the binding
		/// element being configured.
		/// </summary>
		[DispId(10)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			((System.ServiceModel.Configuration.BindingElementExtensionElement)_CompositeDuplexElement).ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}

		/// <summary>
		/// The source is cast to the framework ServiceModelExtensionElement and copied into the
		/// held element by the framework CopyFrom, changing the shared instance for every holder of
		/// it.
		/// </summary>
		[DispId(11)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			((System.ServiceModel.Configuration.ServiceModelExtensionElement)_CompositeDuplexElement).CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}

		[DispId(12)]
		public Boolean IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)_CompositeDuplexElement).IsReadOnly();
		}

		[DispId(13)]
		public override Boolean Equals(Object compareTo)
		{
			return ((Object)_CompositeDuplexElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(14)]
		public Boolean Equals(ClrObject compareTo)
		{
			return ((Object)_CompositeDuplexElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(15)]
		public override Int32 GetHashCode()
		{
			return ((Object)_CompositeDuplexElement).GetHashCode();
		}

		[DispId(16)]
		public override String ToString()
		{
			return ((Object)_CompositeDuplexElement).ToString();
		}

		/// <summary>
		/// Returns a base-class view that ClrUtils.Wrap builds over the same held element.
		/// </summary>
		[DispId(17)]
		public BindingElementExtensionElement AsBindingElementExtensionElement()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_CompositeDuplexElement);
		}

		[DispId(18)]
		public new VallaRel.Type GetType()
		{
			return (Type)((Object)_CompositeDuplexElement).GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			// Unlike GetType above, base.GetType reports this wrapper's own runtime type, not the
			// held element's.
			return (Type)base.GetType();
		}

		[DispId(20)]
		public Object Unwrap()
		{
			// Hands back the held instance itself, the same object that the implicit conversion to
			// the framework type returns.
			return this._CompositeDuplexElement;
		}

		[DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CompositeDuplexElement);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CompositeDuplexElement);
		}

    }
}
