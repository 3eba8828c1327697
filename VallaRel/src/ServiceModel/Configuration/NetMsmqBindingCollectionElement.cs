/*
 * Wraps a WCF System.ServiceModel.Configuration.NetMsmqBindingCollectionElement behind the
 * IClrObject contract, numbering each exposed member with a DispId for late-bound callers. All
 * behaviour comes from the one framework element kept in the private field: properties read it,
 * LockItem writes it, and the methods forward to it. Collections and the generic-base view are
 * rewrapped through ClrUtils.Wrap, and other values pass back as the framework returns them.
 * Implicit conversions to and from the framework type and ClrObject turn null into null and
 * otherwise wrap or unwrap that element.
 */
using System;
using System.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using Configuration=System.Configuration;

namespace VallaRel.ServiceModel.Configuration
	{
	public class NetMsmqBindingCollectionElement : IClrObject
		{
		
		/// <summary>
		/// Every member dereferences this field, and only the constructors assign it.
		/// </summary>
		System.ServiceModel.Configuration.NetMsmqBindingCollectionElement _NetMsmqBindingCollectionElement;
		
		/// <summary>
		/// The passed element is held by reference, so the wrapper and its creator share one
		/// configuration element and see each other's changes.
		/// </summary>
		public NetMsmqBindingCollectionElement(System.ServiceModel.Configuration.NetMsmqBindingCollectionElement netMsmqBindingCollectionElement)
			{
			_NetMsmqBindingCollectionElement = netMsmqBindingCollectionElement;
			}
		
		public NetMsmqBindingCollectionElement()
			{
			_NetMsmqBindingCollectionElement = new System.ServiceModel.Configuration.NetMsmqBindingCollectionElement();
			}
		
		/// <summary>
		/// Unwraps a generic-base wrapper to the concrete MSMQ element with ClrUtils.UnWrap, then
		/// hands it to the storing constructor.
		/// </summary>
		public NetMsmqBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetMsmqBindingCollectionElement>(standardbindingcollectionelement)) {} 
		
		/// <summary>
		/// Null gives null; a non-null element gets a fresh wrapper on each conversion, and all of
		/// those wrappers share that element.
		/// </summary>
		public static implicit operator NetMsmqBindingCollectionElement(System.ServiceModel.Configuration.NetMsmqBindingCollectionElement netMsmqBindingCollectionElement)
			{
			if (netMsmqBindingCollectionElement != null)
				{
				return new NetMsmqBindingCollectionElement(netMsmqBindingCollectionElement);
				}
			return null;
			}
		
		public static implicit operator System.ServiceModel.Configuration.NetMsmqBindingCollectionElement(NetMsmqBindingCollectionElement netMsmqBindingCollectionElement)
			{
			if (netMsmqBindingCollectionElement != null)
				{
				return netMsmqBindingCollectionElement._NetMsmqBindingCollectionElement;
				}
			return null;
			}

		public static implicit operator NetMsmqBindingCollectionElement(VallaRel.ClrObject rObject)
			{
			if (rObject != null)
				{
				// ClrUtils.UnwrapObject's result is cast to the MSMQ element type, so a ClrObject
				// wrapping any other non-null type throws InvalidCastException.
				return new NetMsmqBindingCollectionElement((System.ServiceModel.Configuration.NetMsmqBindingCollectionElement)ClrUtils.UnwrapObject(rObject));
				}
			return null;
			}

		public static implicit operator ClrObject(NetMsmqBindingCollectionElement netMsmqBindingCollectionElement)
			{
			if (netMsmqBindingCollectionElement != null)
				{
				return ClrUtils.AsClrObject(netMsmqBindingCollectionElement._NetMsmqBindingCollectionElement);
				}
			return null;
			}

		/// <summary>
		/// The DispId numbers 0 to 22 are what late-bound callers use to reach members, so changing
		/// one changes which member those callers get.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public GenericStandardBindingElementCollection Bindings
			{
			get { return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_NetMsmqBindingCollectionElement.Bindings); }
			}
		
		[System.Runtime.InteropServices.DispId(1)]
		public Type BindingType
			{
			get { return _NetMsmqBindingCollectionElement.BindingType; }
			}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
			{
			// The framework's ConfiguredBindings is rewrapped through ClrUtils.Wrap on each read,
			// so each call gets a new wrapper.
			get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_NetMsmqBindingCollectionElement.ConfiguredBindings); }
			}

		[System.Runtime.InteropServices.DispId(3)]
		public String BindingName
			{
			get { return _NetMsmqBindingCollectionElement.BindingName; }
			}

		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAttributes
			{
			get { return _NetMsmqBindingCollectionElement.LockAttributes; }
			}

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept
			{
			get { return _NetMsmqBindingCollectionElement.LockAllAttributesExcept; }
			}

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockElements
			{
			get { return _NetMsmqBindingCollectionElement.LockElements; }
			}

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept
			{
			get { return _NetMsmqBindingCollectionElement.LockAllElementsExcept; }
			}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem
			{
			get { return _NetMsmqBindingCollectionElement.LockItem; }
			// This setter is the only write path the wrapper offers, and it changes the wrapped
			// element directly.
			set { _NetMsmqBindingCollectionElement.LockItem = value; }
			}

		[System.Runtime.InteropServices.DispId(9)]
		public ElementInformation ElementInformation
			{
			get { return _NetMsmqBindingCollectionElement.ElementInformation; }
			}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
			{
			// Returning the framework's configuration object as the VallaRel type relies on an
			// implicit conversion from System.Configuration.Configuration.
			get { return _NetMsmqBindingCollectionElement.CurrentConfiguration; }
			}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Boolean ContainsKey(String name)
			{
			return _NetMsmqBindingCollectionElement.ContainsKey(name);
			}
		
		[System.Runtime.InteropServices.DispId(12)]
		public Boolean IsReadOnly()
			{
			return _NetMsmqBindingCollectionElement.IsReadOnly();
			}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override Boolean Equals(Object compareTo)
			{
			// The argument is run through ClrUtils.UnwrapObject, and the wrapped element's Equals
			// decides the result.
			return _NetMsmqBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Boolean Equals(ClrObject compareTo)
			{
			return _NetMsmqBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override Int32 GetHashCode()
			{
			// Hashing the wrapped element matches Equals, which also defers to it.
			return _NetMsmqBindingCollectionElement.GetHashCode();
			}
		
		[System.Runtime.InteropServices.DispId(16)]
		public override String ToString()
			{
			return _NetMsmqBindingCollectionElement.ToString();
			}
		
		[System.Runtime.InteropServices.DispId(17)]
		public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
			{
			return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_NetMsmqBindingCollectionElement);
			}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
			{
			// Returns the wrapped element's type rather than the wrapper's.
			return _NetMsmqBindingCollectionElement.GetType();
			}
		
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
			{
			// base.GetType() reaches past the GetType declared above, so this reports the wrapper
			// class.
			return base.GetType();
			}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Object Unwrap()
			{
			return _NetMsmqBindingCollectionElement;
			}
		
		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
			{
			return ClrUtils.AsPointer(_NetMsmqBindingCollectionElement);
			}
		
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
			{	
			// Goes through ClrUtils.AsClrObject with the stored element, the same path the
			// implicit ClrObject conversion uses.
			return ClrUtils.AsClrObject(_NetMsmqBindingCollectionElement);
			}
		}
	
	}
