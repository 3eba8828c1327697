/*
 * Wraps a System.ServiceModel ContextBindingElementExtensionElement, forwarding each property and
 * method to one stored framework reference under numbered dispatch IDs. Unlike the two transport
 * wrappers, it can create its own framework element through a parameterless constructor, so a
 * caller can build a fresh context element rather than only wrapping an existing one. Implicit
 * conversions link the wrapper, the framework type and ClrObject, with null kept as null. A
 * constructor and AsBindingElementExtensionElement move between this class and its base-class
 * wrapper.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System;

namespace VallaRel.ServiceModel.Configuration
{
	//Type=System.ServiceModel.Configuration.ContextBindingElementExtensionElement, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
	public class ContextBindingElementExtensionElement : IClrObject
	{
		//ObjectWrapperClass
		private System.ServiceModel.Configuration.ContextBindingElementExtensionElement _ContextBindingElementExtensionElement;

		/// <summary>
		/// Stores the reference without copying or checking it. With null, every property getter or
		/// setter throws NullReferenceException.
		/// </summary>
		public ContextBindingElementExtensionElement(System.ServiceModel.Configuration.ContextBindingElementExtensionElement contextBindingElementExtensionElement)
		{
			_ContextBindingElementExtensionElement = contextBindingElementExtensionElement;
		}

		/// <summary>
		/// Creates a new framework element that starts with the framework's default values for
		/// ContextExchangeMechanism, ProtectionLevel and the other settings until they are set
		/// through this wrapper. A newly built element is not attached to any configuration file.
		/// </summary>
		public ContextBindingElementExtensionElement() : this(new System.ServiceModel.Configuration.ContextBindingElementExtensionElement())
		{
		}

		/// <summary>
		/// Narrows a base-class BindingElementExtensionElement wrapper by asking ClrUtils.UnWrap
		/// for the framework ContextBindingElementExtensionElement behind it.
		/// AsBindingElementExtensionElement goes the other way.
		/// </summary>
		public ContextBindingElementExtensionElement(VallaRel.ServiceModel.Configuration.BindingElementExtensionElement bindingelementextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ContextBindingElementExtensionElement>(bindingelementextensionelement))
		{
		}

		public static implicit operator VallaRel.ServiceModel.Configuration.ContextBindingElementExtensionElement(System.ServiceModel.Configuration.ContextBindingElementExtensionElement contextBindingElementExtensionElement)
		{
			// Each conversion of a non-null element builds a new wrapper. Two conversions of one
			// element are different objects by reference even though both forward to the same
			// element.
			return contextBindingElementExtensionElement == null ? null : new ContextBindingElementExtensionElement(contextBindingElementExtensionElement);
		}

		public static implicit operator System.ServiceModel.Configuration.ContextBindingElementExtensionElement(VallaRel.ServiceModel.Configuration.ContextBindingElementExtensionElement contextBindingElementExtensionElement)
		{
			return contextBindingElementExtensionElement == null ? null : contextBindingElementExtensionElement._ContextBindingElementExtensionElement;
		}

		public static implicit operator VallaRel.ServiceModel.Configuration.ContextBindingElementExtensionElement(ClrObject rObject)
		{
			// The explicit cast makes a ClrObject that holds some other element type fail here
			// with InvalidCastException.
			return rObject == null ? null : new ContextBindingElementExtensionElement((System.ServiceModel.Configuration.ContextBindingElementExtensionElement)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.ContextBindingElementExtensionElement contextBindingElementExtensionElement)
		{
			return contextBindingElementExtensionElement == null ? null : ClrUtils.AsClrObject(contextBindingElementExtensionElement._ContextBindingElementExtensionElement);
		}

		//FromType=BindingElementExtensionElement
		public Type BindingElementType
		{
			// Read-only, as are all members below taken from ServiceModelExtensionElement and
			// ConfigurationElement except LockItem.
			[System.Runtime.InteropServices.DispId(0)]
			get
			{
				return _ContextBindingElementExtensionElement.BindingElementType;
			}
		}

		public Uri ClientCallbackAddress
		{
			// DispIds restart at 0 in each wrapper, and a getter and its setter share one ID, so
			// ClientCallbackAddress is member 1 here. Changing the numbering changes what
			// late-bound callers reach.
			[System.Runtime.InteropServices.DispId(1)]
			get
			{
				return _ContextBindingElementExtensionElement.ClientCallbackAddress;
			}
			[System.Runtime.InteropServices.DispId(1)]
			set
			{
				// The value is written to the framework element unchanged. No check is made here,
				// so a null or relative Uri is judged only by the framework's own property
				// handling.
				_ContextBindingElementExtensionElement.ClientCallbackAddress = value;
			}
		}

		public System.ServiceModel.Channels.ContextExchangeMechanism ContextExchangeMechanism
		{
			[System.Runtime.InteropServices.DispId(2)]
			get
			{
				return _ContextBindingElementExtensionElement.ContextExchangeMechanism;
			}
			[System.Runtime.InteropServices.DispId(2)]
			set
			{
				// Enum values pass straight through. A C# enum variable can hold any integer of
				// its underlying type, so an undefined value is caught, if at all, by the
				// framework setter, not here.
				_ContextBindingElementExtensionElement.ContextExchangeMechanism = value;
			}
		}

		public System.Net.Security.ProtectionLevel ProtectionLevel
		{
			[System.Runtime.InteropServices.DispId(3)]
			get
			{
				return _ContextBindingElementExtensionElement.ProtectionLevel;
			}
			[System.Runtime.InteropServices.DispId(3)]
			set
			{
				// Writing changes the wrapped element in place. A binding element configured from
				// this element through ApplyConfiguration afterwards picks up the new level.
				_ContextBindingElementExtensionElement.ProtectionLevel = value;
			}
		}

		//FromType=System.ServiceModel.Configuration.ContextBindingElementExtensionElement
		public bool ContextManagementEnabled
		{
			[System.Runtime.InteropServices.DispId(4)]
			get
			{
				return _ContextBindingElementExtensionElement.ContextManagementEnabled;
			}
			[System.Runtime.InteropServices.DispId(4)]
			set
			{
				// Like the other setters, this one fails with an exception from
				// System.Configuration when IsReadOnly is true.
				_ContextBindingElementExtensionElement.ContextManagementEnabled = value;
			}
		}

		//FromType=ServiceModelExtensionElement
		public string ConfigurationElementName
		{
			[System.Runtime.InteropServices.DispId(5)]
			get
			{
				return _ContextBindingElementExtensionElement.ConfigurationElementName;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAttributes
		{
			[System.Runtime.InteropServices.DispId(6)]
			get
			{
				// The declared type resolves to a VallaRel ConfigurationLockCollection, since
				// System.Configuration is not imported, so the framework collection is converted
				// implicitly on each read.
				return _ContextBindingElementExtensionElement.LockAttributes;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			[System.Runtime.InteropServices.DispId(7)]
			get
			{
				return _ContextBindingElementExtensionElement.LockAllAttributesExcept;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockElements
		{
			[System.Runtime.InteropServices.DispId(8)]
			get
			{
				return _ContextBindingElementExtensionElement.LockElements;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAllElementsExcept
		{
			[System.Runtime.InteropServices.DispId(9)]
			get
			{
				return _ContextBindingElementExtensionElement.LockAllElementsExcept;
			}
		}

		//FromType=ConfigurationElement
		public bool LockItem
		{
			[System.Runtime.InteropServices.DispId(10)]
			get
			{
				return _ContextBindingElementExtensionElement.LockItem;
			}
			[System.Runtime.InteropServices.DispId(10)]
			set
			{
				_ContextBindingElementExtensionElement.LockItem = value;
			}
		}

		//FromType=ConfigurationElement
		public ElementInformation ElementInformation
		{
			[System.Runtime.InteropServices.DispId(11)]
			get
			{
				return _ContextBindingElementExtensionElement.ElementInformation;
			}
		}

		//FromType=ConfigurationElement
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			[System.Runtime.InteropServices.DispId(12)]
			get
			{
				return _ContextBindingElementExtensionElement.CurrentConfiguration;
			}
		}

		//FromType=BindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(13)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			// The VallaRel BindingElement is converted implicitly to the framework type. The
			// framework then copies this element's context settings onto that binding element.
			_ContextBindingElementExtensionElement.ApplyConfiguration(bindingElement);
		}

		//FromType=ServiceModelExtensionElement
		[System.Runtime.InteropServices.DispId(14)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			// Overwrites this element's settings with those of from, after from is converted
			// implicitly to the framework type. The target is the wrapped element, so every holder
			// of it sees the change.
			_ContextBindingElementExtensionElement.CopyFrom(from);
		}

		//FromType=ConfigurationElement
		[System.Runtime.InteropServices.DispId(15)]
		public bool IsReadOnly()
		{
			return _ContextBindingElementExtensionElement.IsReadOnly();
		}

		//FromType=System.ServiceModel.Configuration.ContextBindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object compareTo)
		{
			// Equality is decided by the framework element's Equals on whatever
			// ClrUtils.UnwrapObject returns for compareTo, not by wrapper identity.
			return _ContextBindingElementExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		//FromType=System.ServiceModel.Configuration.ContextBindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject compareTo)
		{
			return _ContextBindingElementExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		//FromType=System.ServiceModel.Configuration.ContextBindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode()
		{
			// Kept in step with Equals so that hashing follows the framework element. Changing one
			// without the other would break hash-based lookups of wrappers.
			return _ContextBindingElementExtensionElement.GetHashCode();
		}

		//FromType=System.ServiceModel.Configuration.ContextBindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(19)]
		public override string ToString()
		{
			return _ContextBindingElementExtensionElement.ToString();
		}

		//FromType=System.ServiceModel.Configuration.ContextBindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement()
		{
			// Passes the framework element itself to ClrUtils.Wrap with the base-class wrapper as
			// the target, for callers that take a BindingElementExtensionElement. The constructor
			// taking that type reverses the step.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_ContextBindingElementExtensionElement);
		}

		//Methods
		[System.Runtime.InteropServices.DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType, so through this static type it reports the framework element's
			// type. A call through an object reference reaches object.GetType and gives the
			// wrapper class, as GetWrappedType does.
			return _ContextBindingElementExtensionElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap()
		{
			// Gives back the stored framework reference, the same one the implicit conversion to
			// the framework type returns.
			return _ContextBindingElementExtensionElement;
		}

		[System.Runtime.InteropServices.DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContextBindingElementExtensionElement);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContextBindingElementExtensionElement);
		}
	}
}
