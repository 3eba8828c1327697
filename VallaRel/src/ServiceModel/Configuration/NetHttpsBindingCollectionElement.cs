/*
 * Exposes a WCF System.ServiceModel.Configuration.NetHttpsBindingCollectionElement through
 * IClrObject, with a stable DispId on each member for late-bound access. A private field holds the
 * one framework element, and each property or method forwards to it. Binding collections and the
 * generic-base view come back wrapped by ClrUtils.Wrap, while the other results are returned
 * unchanged. Implicit conversions to and from the framework type and ClrObject let either form
 * stand in for the other, and null converts to null in every direction.
 */
using System;
using System.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using Configuration=System.Configuration;

namespace VallaRel.ServiceModel.Configuration
	{
	public class NetHttpsBindingCollectionElement : IClrObject
		{
		
		/// <summary>
		/// Each member acts on this reference, and nothing outside the constructors replaces it, so
		/// a wrapper stays bound to one element for its lifetime.
		/// </summary>
		System.ServiceModel.Configuration.NetHttpsBindingCollectionElement _NetHttpsBindingCollectionElement;
		
		/// <summary>
		/// The element is kept by reference, not copied, so the caller and this wrapper see the
		/// same settings and locks.
		/// </summary>
		public NetHttpsBindingCollectionElement(System.ServiceModel.Configuration.NetHttpsBindingCollectionElement netHttpsBindingCollectionElement)
			{
			_NetHttpsBindingCollectionElement = netHttpsBindingCollectionElement;
			}
		
		/// <summary>
		/// Builds a new framework element with its default state, so the wrapper owns an element
		/// that no configuration file supplied.
		/// </summary>
		public NetHttpsBindingCollectionElement()
			{
			_NetHttpsBindingCollectionElement = new System.ServiceModel.Configuration.NetHttpsBindingCollectionElement();
			}
		
		/// <summary>
		/// ClrUtils.UnWrap pulls the concrete HTTPS element out of the generic-base wrapper before
		/// the chained constructor stores it.
		/// </summary>
		public NetHttpsBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetHttpsBindingCollectionElement>(standardbindingcollectionelement)) {} 
		
		public static implicit operator NetHttpsBindingCollectionElement(System.ServiceModel.Configuration.NetHttpsBindingCollectionElement netHttpsBindingCollectionElement)
			{
			if (netHttpsBindingCollectionElement != null)
				{
				return new NetHttpsBindingCollectionElement(netHttpsBindingCollectionElement);
				}
			return null;
			}
		
		/// <summary>
		/// Null yields null; otherwise the caller gets the stored element itself rather than a
		/// copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.NetHttpsBindingCollectionElement(NetHttpsBindingCollectionElement netHttpsBindingCollectionElement)
			{
			if (netHttpsBindingCollectionElement != null)
				{
				return netHttpsBindingCollectionElement._NetHttpsBindingCollectionElement;
				}
			return null;
			}

		public static implicit operator NetHttpsBindingCollectionElement(VallaRel.ClrObject rObject)
			{
			if (rObject != null)
				{
				// The cast requires the unwrapped object to be this WCF type; a ClrObject carrying
				// some other non-null type throws InvalidCastException instead of yielding a
				// wrapper.
				return new NetHttpsBindingCollectionElement((System.ServiceModel.Configuration.NetHttpsBindingCollectionElement)ClrUtils.UnwrapObject(rObject));
				}
			return null;
			}

		public static implicit operator ClrObject(NetHttpsBindingCollectionElement netHttpsBindingCollectionElement)
			{
			if (netHttpsBindingCollectionElement != null)
				{
				return ClrUtils.AsClrObject(netHttpsBindingCollectionElement._NetHttpsBindingCollectionElement);
				}
			return null;
			}

		[System.Runtime.InteropServices.DispId(0)]
		public GenericStandardBindingElementCollection Bindings
			{
			// A new wrapper is built around the framework's binding collection on each read.
			get { return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_NetHttpsBindingCollectionElement.Bindings); }
			}
		
		[System.Runtime.InteropServices.DispId(1)]
		public Type BindingType
			{
			get { return _NetHttpsBindingCollectionElement.BindingType; }
			}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
			{
			get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_NetHttpsBindingCollectionElement.ConfiguredBindings); }
			}

		[System.Runtime.InteropServices.DispId(3)]
		public String BindingName
			{
			get { return _NetHttpsBindingCollectionElement.BindingName; }
			}

		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAttributes
			{
			get { return _NetHttpsBindingCollectionElement.LockAttributes; }
			}

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept
			{
			get { return _NetHttpsBindingCollectionElement.LockAllAttributesExcept; }
			}

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockElements
			{
			get { return _NetHttpsBindingCollectionElement.LockElements; }
			}

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept
			{
			get { return _NetHttpsBindingCollectionElement.LockAllElementsExcept; }
			}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem
			{
			get { return _NetHttpsBindingCollectionElement.LockItem; }
			// LockItem is the only member with a setter, and the value goes straight to the
			// wrapped element.
			set { _NetHttpsBindingCollectionElement.LockItem = value; }
			}

		[System.Runtime.InteropServices.DispId(9)]
		public ElementInformation ElementInformation
			{
			get { return _NetHttpsBindingCollectionElement.ElementInformation; }
			}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
			{
			// Returning the framework's System.Configuration.Configuration as the VallaRel type
			// depends on an implicit conversion between them.
			get { return _NetHttpsBindingCollectionElement.CurrentConfiguration; }
			}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Boolean ContainsKey(String name)
			{
			return _NetHttpsBindingCollectionElement.ContainsKey(name);
			}
		
		[System.Runtime.InteropServices.DispId(12)]
		public Boolean IsReadOnly()
			{
			return _NetHttpsBindingCollectionElement.IsReadOnly();
			}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override Boolean Equals(Object compareTo)
			{
			// ClrUtils.UnwrapObject is applied to the argument first, and the wrapped element's
			// own Equals makes the comparison.
			return _NetHttpsBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Boolean Equals(ClrObject compareTo)
			{
			return _NetHttpsBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override Int32 GetHashCode()
			{
			// Hashes the wrapped element, which keeps hashing consistent with Equals, since both
			// defer to it.
			return _NetHttpsBindingCollectionElement.GetHashCode();
			}
		
		[System.Runtime.InteropServices.DispId(16)]
		public override String ToString()
			{
			return _NetHttpsBindingCollectionElement.ToString();
			}
		
		[System.Runtime.InteropServices.DispId(17)]
		public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
			{
			return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_NetHttpsBindingCollectionElement);
			}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
			{
			// Gives the wrapped element's type; GetWrappedType gives this wrapper's class instead.
			return _NetHttpsBindingCollectionElement.GetType();
			}
		
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
			{
			// Calling base.GetType() skips the GetType declared above and reports the runtime type
			// of the wrapper.
			return base.GetType();
			}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Object Unwrap()
			{
			return _NetHttpsBindingCollectionElement;
			}
		
		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
			{
			// Delegates to ClrUtils.AsPointer with the stored element, not with this wrapper.
			return ClrUtils.AsPointer(_NetHttpsBindingCollectionElement);
			}
		
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
			{	
			return ClrUtils.AsClrObject(_NetHttpsBindingCollectionElement);
			}
		}
	
	}
