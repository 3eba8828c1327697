/*
 * Wraps a System.ServiceModel ConnectionOrientedTransportElement configuration element in a
 * VallaRel object that exposes its settings and methods under numbered dispatch IDs. Every
 * property and method forwards to one private framework reference. Reads therefore see the live
 * element, and writes change it in place for anyone else holding it. Implicit conversions move
 * values between the wrapper, the framework type and ClrObject, keeping null as null. A
 * constructor taking a VallaRel TransportElement narrows a base-class wrapper back to this type.
 * Members the framework class inherits from TransportElement, BindingElementExtensionElement,
 * ServiceModelExtensionElement and ConfigurationElement are exposed again here under this class's
 * own IDs.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System;

namespace VallaRel.ServiceModel.Configuration
{
	//Type=System.ServiceModel.Configuration.ConnectionOrientedTransportElement, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
	public class ConnectionOrientedTransportElement : IClrObject
	{
		//ObjectWrapperClass
		private System.ServiceModel.Configuration.ConnectionOrientedTransportElement _ConnectionOrientedTransportElement;

		/// <summary>
		/// Keeps the given reference as the only backing object, and nothing is copied, so the
		/// wrapper and every other holder of the element share its state. No null check is made: a
		/// wrapper built on null throws NullReferenceException from any property getter or setter.
		/// </summary>
		public ConnectionOrientedTransportElement(System.ServiceModel.Configuration.ConnectionOrientedTransportElement connectionOrientedTransportElement)
		{
			_ConnectionOrientedTransportElement = connectionOrientedTransportElement;
		}

		/// <summary>
		/// Narrows a VallaRel TransportElement wrapper to this type by asking ClrUtils.UnWrap for
		/// the framework ConnectionOrientedTransportElement behind it, then storing that through
		/// the main constructor. AsTransportElement is the step in the other direction.
		/// </summary>
		public ConnectionOrientedTransportElement(VallaRel.ServiceModel.Configuration.TransportElement transportelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ConnectionOrientedTransportElement>(transportelement))
		{
		}

		public static implicit operator VallaRel.ServiceModel.Configuration.ConnectionOrientedTransportElement(System.ServiceModel.Configuration.ConnectionOrientedTransportElement connectionOrientedTransportElement)
		{
			// Null maps to null; otherwise each conversion builds a new wrapper. Converting one
			// framework element twice gives two distinct wrapper objects, so a reference
			// comparison of the results is false even though both forward to the same element.
			return connectionOrientedTransportElement == null ? null : new ConnectionOrientedTransportElement(connectionOrientedTransportElement);
		}

		public static implicit operator System.ServiceModel.Configuration.ConnectionOrientedTransportElement(VallaRel.ServiceModel.Configuration.ConnectionOrientedTransportElement connectionOrientedTransportElement)
		{
			// Hands back the stored framework reference itself, so a cast to the framework type
			// and back yields a new wrapper over the same element.
			return connectionOrientedTransportElement == null ? null : connectionOrientedTransportElement._ConnectionOrientedTransportElement;
		}

		public static implicit operator VallaRel.ServiceModel.Configuration.ConnectionOrientedTransportElement(ClrObject rObject)
		{
			// The result of ClrUtils.UnwrapObject is cast explicitly. A ClrObject holding anything
			// that is not a ConnectionOrientedTransportElement or a subclass fails here with
			// InvalidCastException instead of giving a wrapper.
			return rObject == null ? null : new ConnectionOrientedTransportElement((System.ServiceModel.Configuration.ConnectionOrientedTransportElement)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.ConnectionOrientedTransportElement connectionOrientedTransportElement)
		{
			// Null stays null; otherwise the stored element, not the wrapper, goes to
			// ClrUtils.AsClrObject, matching what the AsClrObject method returns.
			return connectionOrientedTransportElement == null ? null : ClrUtils.AsClrObject(connectionOrientedTransportElement._ConnectionOrientedTransportElement);
		}

		public int ConnectionBufferSize
		{
			// The getter and setter carry the same DispId because a late-bound caller addresses
			// the property as one dispatch member. IDs in this class run from 0 to 32 across its
			// properties and methods, so renumbering or reordering them changes what existing
			// IDispatch callers reach.
			[System.Runtime.InteropServices.DispId(0)]
			get
			{
				return _ConnectionOrientedTransportElement.ConnectionBufferSize;
			}
			[System.Runtime.InteropServices.DispId(0)]
			set
			{
				// The value goes straight to the framework element with no range check here, so
				// validation is whatever the framework property enforces. When IsReadOnly returns
				// true, System.Configuration rejects the set with an exception.
				_ConnectionOrientedTransportElement.ConnectionBufferSize = value;
			}
		}

		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			[System.Runtime.InteropServices.DispId(1)]
			get
			{
				return _ConnectionOrientedTransportElement.HostNameComparisonMode;
			}
			[System.Runtime.InteropServices.DispId(1)]
			set
			{
				_ConnectionOrientedTransportElement.HostNameComparisonMode = value;
			}
		}

		public TimeSpan ChannelInitializationTimeout
		{
			[System.Runtime.InteropServices.DispId(2)]
			get
			{
				return _ConnectionOrientedTransportElement.ChannelInitializationTimeout;
			}
			[System.Runtime.InteropServices.DispId(2)]
			set
			{
				_ConnectionOrientedTransportElement.ChannelInitializationTimeout = value;
			}
		}

		public int MaxBufferSize
		{
			[System.Runtime.InteropServices.DispId(3)]
			get
			{
				return _ConnectionOrientedTransportElement.MaxBufferSize;
			}
			[System.Runtime.InteropServices.DispId(3)]
			set
			{
				_ConnectionOrientedTransportElement.MaxBufferSize = value;
			}
		}

		public int MaxPendingConnections
		{
			[System.Runtime.InteropServices.DispId(4)]
			get
			{
				return _ConnectionOrientedTransportElement.MaxPendingConnections;
			}
			[System.Runtime.InteropServices.DispId(4)]
			set
			{
				_ConnectionOrientedTransportElement.MaxPendingConnections = value;
			}
		}

		public TimeSpan MaxOutputDelay
		{
			[System.Runtime.InteropServices.DispId(5)]
			get
			{
				return _ConnectionOrientedTransportElement.MaxOutputDelay;
			}
			[System.Runtime.InteropServices.DispId(5)]
			set
			{
				_ConnectionOrientedTransportElement.MaxOutputDelay = value;
			}
		}

		public int MaxPendingAccepts
		{
			[System.Runtime.InteropServices.DispId(6)]
			get
			{
				return _ConnectionOrientedTransportElement.MaxPendingAccepts;
			}
			[System.Runtime.InteropServices.DispId(6)]
			set
			{
				_ConnectionOrientedTransportElement.MaxPendingAccepts = value;
			}
		}

		public System.ServiceModel.TransferMode TransferMode
		{
			[System.Runtime.InteropServices.DispId(7)]
			get
			{
				return _ConnectionOrientedTransportElement.TransferMode;
			}
			[System.Runtime.InteropServices.DispId(7)]
			set
			{
				_ConnectionOrientedTransportElement.TransferMode = value;
			}
		}

		//FromType=TransportElement
		public bool ManualAddressing
		{
			// IDs are local to each wrapper class. ManualAddressing is dispatch member 8 here but
			// 0 in the TransportElement wrapper, so a late-bound caller must use the ID of the
			// wrapper it actually holds.
			[System.Runtime.InteropServices.DispId(8)]
			get
			{
				return _ConnectionOrientedTransportElement.ManualAddressing;
			}
			[System.Runtime.InteropServices.DispId(8)]
			set
			{
				_ConnectionOrientedTransportElement.ManualAddressing = value;
			}
		}

		//FromType=TransportElement
		public long MaxBufferPoolSize
		{
			[System.Runtime.InteropServices.DispId(9)]
			get
			{
				return _ConnectionOrientedTransportElement.MaxBufferPoolSize;
			}
			[System.Runtime.InteropServices.DispId(9)]
			set
			{
				_ConnectionOrientedTransportElement.MaxBufferPoolSize = value;
			}
		}

		//FromType=TransportElement
		public long MaxReceivedMessageSize
		{
			[System.Runtime.InteropServices.DispId(10)]
			get
			{
				return _ConnectionOrientedTransportElement.MaxReceivedMessageSize;
			}
			[System.Runtime.InteropServices.DispId(10)]
			set
			{
				_ConnectionOrientedTransportElement.MaxReceivedMessageSize = value;
			}
		}

		//FromType=BindingElementExtensionElement
		public Type BindingElementType
		{
			// Read-only with no setter. The same holds for every member brought in from
			// BindingElementExtensionElement, ServiceModelExtensionElement and
			// ConfigurationElement except LockItem.
			[System.Runtime.InteropServices.DispId(11)]
			get
			{
				return _ConnectionOrientedTransportElement.BindingElementType;
			}
		}

		//FromType=ServiceModelExtensionElement
		public string ConfigurationElementName
		{
			[System.Runtime.InteropServices.DispId(12)]
			get
			{
				return _ConnectionOrientedTransportElement.ConfigurationElementName;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAttributes
		{
			[System.Runtime.InteropServices.DispId(13)]
			get
			{
				// The declared type resolves to a VallaRel ConfigurationLockCollection, since
				// System.Configuration is not imported. The framework collection is therefore
				// converted implicitly on every read, as are ElementInformation and the other lock
				// collections.
				return _ConnectionOrientedTransportElement.LockAttributes;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			[System.Runtime.InteropServices.DispId(14)]
			get
			{
				return _ConnectionOrientedTransportElement.LockAllAttributesExcept;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockElements
		{
			[System.Runtime.InteropServices.DispId(15)]
			get
			{
				return _ConnectionOrientedTransportElement.LockElements;
			}
		}

		//FromType=ConfigurationElement
		public ConfigurationLockCollection LockAllElementsExcept
		{
			[System.Runtime.InteropServices.DispId(16)]
			get
			{
				return _ConnectionOrientedTransportElement.LockAllElementsExcept;
			}
		}

		//FromType=ConfigurationElement
		public bool LockItem
		{
			[System.Runtime.InteropServices.DispId(17)]
			get
			{
				return _ConnectionOrientedTransportElement.LockItem;
			}
			[System.Runtime.InteropServices.DispId(17)]
			set
			{
				_ConnectionOrientedTransportElement.LockItem = value;
			}
		}

		//FromType=ConfigurationElement
		public ElementInformation ElementInformation
		{
			[System.Runtime.InteropServices.DispId(18)]
			get
			{
				return _ConnectionOrientedTransportElement.ElementInformation;
			}
		}

		//FromType=ConfigurationElement
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			[System.Runtime.InteropServices.DispId(19)]
			get
			{
				// The framework getter's result is converted implicitly into the
				// VallaRel.Configuration.Configuration type declared for the property.
				return _ConnectionOrientedTransportElement.CurrentConfiguration;
			}
		}

		//FromType=BindingElementExtensionElement
		[System.Runtime.InteropServices.DispId(20)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			// The VallaRel BindingElement argument is converted implicitly to the framework
			// BindingElement before the call. The framework then copies this element's transport
			// settings onto that binding element.
			_ConnectionOrientedTransportElement.ApplyConfiguration(bindingElement);
		}

		//FromType=ServiceModelExtensionElement
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			// The parameter resolves to a VallaRel type and is converted implicitly to the
			// framework type. The framework then copies that element's settings into the wrapped
			// one, overwriting its current values for every holder of it.
			_ConnectionOrientedTransportElement.CopyFrom(from);
		}

		//FromType=ConfigurationElement
		[System.Runtime.InteropServices.DispId(22)]
		public bool IsReadOnly()
		{
			return _ConnectionOrientedTransportElement.IsReadOnly();
		}

		//FromType=System.ServiceModel.Configuration.ConnectionOrientedTransportElement
		[System.Runtime.InteropServices.DispId(23)]
		public override bool Equals(object compareTo)
		{
			// compareTo goes through ClrUtils.UnwrapObject first, so the framework element's
			// Equals receives that result rather than the argument as passed. Equality is decided
			// by the framework type, not by wrapper identity.
			return _ConnectionOrientedTransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		//FromType=System.ServiceModel.Configuration.ConnectionOrientedTransportElement
		[System.Runtime.InteropServices.DispId(24)]
		public bool Equals(ClrObject compareTo)
		{
			return _ConnectionOrientedTransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		//FromType=System.ServiceModel.Configuration.ConnectionOrientedTransportElement
		[System.Runtime.InteropServices.DispId(25)]
		public override int GetHashCode()
		{
			// Forwarded just as Equals is, so hash and equality both follow the framework element.
			// Overriding one without the other would break dictionary and hash set lookups of
			// wrappers.
			return _ConnectionOrientedTransportElement.GetHashCode();
		}

		//FromType=System.ServiceModel.Configuration.ConnectionOrientedTransportElement
		[System.Runtime.InteropServices.DispId(26)]
		public override string ToString()
		{
			return _ConnectionOrientedTransportElement.ToString();
		}

		//FromType=TransportElement
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.ServiceModel.Configuration.TransportElement AsTransportElement()
		{
			// Passes the framework element itself, not this wrapper, to ClrUtils.Wrap with
			// TransportElement as the target. This gives a base-class wrapper for callers that
			// expect a TransportElement.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.TransportElement>(_ConnectionOrientedTransportElement);
		}

		//Methods
		[System.Runtime.InteropServices.DispId(28)]
		public new Type GetType()
		{
			// Hides object.GetType with new. A call through this wrapper's static type reports the
			// runtime type of the framework element, which may be a concrete subclass, while a
			// call through an object reference still gets the wrapper's own type.
			return _ConnectionOrientedTransportElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this instance, so the result is the VallaRel
			// wrapper class, the opposite of what GetType above returns.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(30)]
		public object Unwrap()
		{
			// Returns the stored reference unchanged, the same object the implicit conversion to
			// the framework type gives.
			return _ConnectionOrientedTransportElement;
		}

		[System.Runtime.InteropServices.DispId(31)]
		public IntPtr AsPointer()
		{
			// Forwards the framework element rather than the wrapper to ClrUtils, as AsClrObject
			// and the ClrObject conversion also do.
			return ClrUtils.AsPointer(_ConnectionOrientedTransportElement);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ConnectionOrientedTransportElement);
		}
	}
}
