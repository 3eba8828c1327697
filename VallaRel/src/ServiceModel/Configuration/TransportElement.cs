/*
 * Wraps a System.ServiceModel TransportElement under dispatch IDs 0 to 24. Its message-size,
 * buffer-pool and addressing settings, plus the inherited configuration members, all forward to
 * one stored framework reference. With no parameterless constructor, instances come only from an
 * existing framework element, from the implicit conversions, or from narrowing a
 * BindingElementExtensionElement wrapper. The ConnectionOrientedTransportElement wrapper can be
 * built from this one through its constructor and gives one back through AsTransportElement.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System;

namespace VallaRel.ServiceModel.Configuration
{
	//Type=System.ServiceModel.Configuration.TransportElement, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
	public class TransportElement : IClrObject
	{
		//ObjectWrapperClass
		private System.ServiceModel.Configuration.TransportElement _TransportElement;

		/// <summary>
		/// Any framework subclass can be stored here, and the properties then act on that subclass
		/// object. A null argument is accepted and makes later property access throw
		/// NullReferenceException.
		/// </summary>
		public TransportElement(System.ServiceModel.Configuration.TransportElement transportElement)
		{
			_TransportElement = transportElement;
		}

		/// <summary>
		/// Narrows a BindingElementExtensionElement wrapper by having ClrUtils.UnWrap return the
		/// framework TransportElement behind it. AsBindingElementExtensionElement does the reverse.
		/// </summary>
		public TransportElement(VallaRel.ServiceModel.Configuration.BindingElementExtensionElement bindingelementextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.TransportElement>(bindingelementextensionelement))
		{
		}

		public static implicit operator VallaRel.ServiceModel.Configuration.TransportElement(System.ServiceModel.Configuration.TransportElement transportElement)
		{
			// Null stays null. Every other conversion makes a new wrapper, so two wrappers of one
			// element are never the same reference.
			return transportElement == null ? null : new TransportElement(transportElement);
		}

		public static implicit operator System.ServiceModel.Configuration.TransportElement(VallaRel.ServiceModel.Configuration.TransportElement transportElement)
		{
			return transportElement == null ? null : transportElement._TransportElement;
		}

		public static implicit operator VallaRel.ServiceModel.Configuration.TransportElement(ClrObject rObject)
		{
			// The explicit cast fails with InvalidCastException when the ClrObject holds something
			// that is not a TransportElement or a subclass.
			return rObject == null ? null : new TransportElement((System.ServiceModel.Configuration.TransportElement)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.TransportElement transportElement)
		{
			return transportElement == null ? null : ClrUtils.AsClrObject(transportElement._TransportElement);
		}

		public bool ManualAddressing
		{
			// The getter and setter share DispId 0. These IDs differ from those of the same
			// properties on the ConnectionOrientedTransportElement wrapper, where ManualAddressing
			// is 8.
			[System.Runtime.InteropServices.DispId(0)]
			get
			{
				return _TransportElement.ManualAddressing;
			}
			[System.Runtime.InteropServices.DispId(0)]
			set
			{
				_TransportElement.ManualAddressing = value;
			}
		}

		public long MaxBufferPoolSize
		{
			[System.Runtime.InteropServices.DispId(1)]
			get
			{
				return _TransportElement.MaxBufferPoolSize;
			}
			[System.Runtime.InteropServices.DispId(1)]
			set
			{
				// Both size properties are long, and writes are forwarded without checks.
				// Out-of-range values are judged only by the framework setter, which also rejects
				// any write when IsReadOnly is true.
				_TransportElement.MaxBufferPoolSize = value;
			}
		}

		public long MaxReceivedMessageSize
		{
			[System.Runtime.InteropServices.DispId(2)]
			get
			{
				return _TransportElement.MaxReceivedMessageSize;
			}
			[System.Runtime.InteropServices.DispId(2)]
			set
			{
				_TransportElement.MaxReceivedMessageSize = value;
			}
		}

		//FromType=BindingElementExtensionElement
		public Type BindingElementType
		{
			[System.Runtime.InteropServices.DispId(3)]
			get
			{
				// Read-only, as are the inherited members below except LockItem.
				return _TransportElement.BindingElementType;
			}
		}

		//FromType=ServiceModelExtensionElement
		public string ConfigurationElementName
		{
			[System.Runtime.InteropServices.DispId(4)]
			get
			{
				return _TransportElement.ConfigurationElementName;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAttributes
		{
			[System.Runtime.InteropServices.DispId(5)]
			get
			{
				// The declared type resolves to a VallaRel ConfigurationLockCollection, since
				// System.Configuration is not imported, so the framework collection is converted
				// implicitly on each read.
				return _TransportElement.LockAttributes;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			[System.Runtime.InteropServices.DispId(6)]
			get
			{
				return _TransportElement.LockAllAttributesExcept;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockElements
		{
			[System.Runtime.InteropServices.DispId(7)]
			get
			{
				return _TransportElement.LockElements;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAllElementsExcept
		{
			[System.Runtime.InteropServices.DispId(8)]
			get
			{
				return _TransportElement.LockAllElementsExcept;
			}
		}

		//FromType=ConfigurationElement
		public bool LockItem
		{
			[System.Runtime.InteropServices.DispId(9)]
			get
			{
				return _TransportElement.LockItem;
			}
			[System.Runtime.InteropServices.DispId(9)]
			set
			{
				_TransportElement.LockItem = value;
			}
		}

		//FromType=ConfigurationElement
		public ElementInformation ElementInformation
		{
			[System.Runtime.InteropServices.DispId(10)]
			get
			{
				return _TransportElement.ElementInformation;
			}
		}

		//FromType=ConfigurationElement
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			[System.Runtime.InteropServices.DispId(11)]
			get
			{
				return _TransportElement.CurrentConfiguration;
			}
		}

		//FromType=BindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(12)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			// Converts the VallaRel BindingElement implicitly to the framework type before
			// forwarding. The framework then copies the transport settings onto it.
			_TransportElement.ApplyConfiguration(bindingElement);
		}

		//FromType=ServiceModelExtensionElement
		[System.Runtime.InteropServices.DispId(13)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			_TransportElement.CopyFrom(from);
		}

		//FromType=ConfigurationElement
		[System.Runtime.InteropServices.DispId(14)]
		public bool IsReadOnly()
		{
			return _TransportElement.IsReadOnly();
		}

		//FromType=System.ServiceModel.Configuration.TransportElement
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object compareTo)
		{
			// Equality is decided by the framework element's Equals on what ClrUtils.UnwrapObject
			// returns for compareTo. GetHashCode below also forwards, which keeps the two
			// consistent.
			return _TransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		//FromType=System.ServiceModel.Configuration.TransportElement
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject compareTo)
		{
			return _TransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		//FromType=System.ServiceModel.Configuration.TransportElement
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			return _TransportElement.GetHashCode();
		}

		//FromType=System.ServiceModel.Configuration.TransportElement
		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString()
		{
			return _TransportElement.ToString();
		}

		//FromType=BindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement()
		{
			// Passes the framework element, not the wrapper, to ClrUtils.Wrap with the base-class
			// wrapper as the target.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_TransportElement);
		}

		//Methods
		[System.Runtime.InteropServices.DispId(20)]
		public new Type GetType()
		{
			// Hides object.GetType: through this static type it reports the stored element's
			// runtime type, which may be a subclass, while GetWrappedType reports the wrapper
			// class.
			return _TransportElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			// Returns the stored reference unchanged, the same one the conversion to the framework
			// type gives.
			return _TransportElement;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TransportElement);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TransportElement);
		}
	}
}
