/*
 * Wraps a WCF System.ServiceModel.Configuration.NetHttpBindingCollectionElement so it can be
 * handled through the IClrObject surface and by late-bound callers using fixed dispatch ids. Every
 * member forwards to the single element held in the private field. Bindings, ConfiguredBindings
 * and the generic-base view are rewrapped with ClrUtils.Wrap, while the other members pass results
 * back as the framework returns them. Implicit conversions move values to and from the framework
 * type and ClrObject, each mapping null to null, so callers can hand over either form where the
 * other is expected.
 */
using System;
using System.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using Configuration=System.Configuration;

namespace VallaRel.ServiceModel.Configuration
	{
	public class NetHttpBindingCollectionElement : IClrObject
		{
		
		/// <summary>
		/// This is the only state the wrapper has: every property and method reads or writes
		/// through this reference, and only the constructors assign it.
		/// </summary>
		System.ServiceModel.Configuration.NetHttpBindingCollectionElement _NetHttpBindingCollectionElement;
		
		/// <summary>
		/// Stores the given element by reference, so edits made through this wrapper and through
		/// the caller's own reference land on the same configuration element.
		/// </summary>
		public NetHttpBindingCollectionElement(System.ServiceModel.Configuration.NetHttpBindingCollectionElement netHttpBindingCollectionElement)
			{
			_NetHttpBindingCollectionElement = netHttpBindingCollectionElement;
			}
		
		public NetHttpBindingCollectionElement()
			{
			_NetHttpBindingCollectionElement = new System.ServiceModel.Configuration.NetHttpBindingCollectionElement();
			}
		
		/// <summary>
		/// Recovers the concrete element from its generic-base wrapper with ClrUtils.UnWrap, then
		/// chains to the storing constructor; AsGenericStandardBindingCollectionElement goes the
		/// other way.
		/// </summary>
		public NetHttpBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetHttpBindingCollectionElement>(standardbindingcollectionelement)) {} 
		
		/// <summary>
		/// Null maps to null rather than to a wrapper around null. A non-null element gets a new
		/// wrapper on every conversion, so two conversions of one element give two wrapper objects
		/// that share it.
		/// </summary>
		public static implicit operator NetHttpBindingCollectionElement(System.ServiceModel.Configuration.NetHttpBindingCollectionElement netHttpBindingCollectionElement)
			{
			if (netHttpBindingCollectionElement != null)
				{
				return new NetHttpBindingCollectionElement(netHttpBindingCollectionElement);
				}
			return null;
			}
		
		public static implicit operator System.ServiceModel.Configuration.NetHttpBindingCollectionElement(NetHttpBindingCollectionElement netHttpBindingCollectionElement)
			{
			if (netHttpBindingCollectionElement != null)
				{
				return netHttpBindingCollectionElement._NetHttpBindingCollectionElement;
				}
			return null;
			}

		public static implicit operator NetHttpBindingCollectionElement(VallaRel.ClrObject rObject)
			{
			if (rObject != null)
				{
				// The object recovered by ClrUtils.UnwrapObject is cast to the concrete WCF type,
				// so a ClrObject holding some other non-null type throws InvalidCastException
				// here.
				return new NetHttpBindingCollectionElement((System.ServiceModel.Configuration.NetHttpBindingCollectionElement)ClrUtils.UnwrapObject(rObject));
				}
			return null;
			}

		public static implicit operator ClrObject(NetHttpBindingCollectionElement netHttpBindingCollectionElement)
			{
			if (netHttpBindingCollectionElement != null)
				{
				return ClrUtils.AsClrObject(netHttpBindingCollectionElement._NetHttpBindingCollectionElement);
				}
			return null;
			}

		/// <summary>
		/// DispId values 0 through 22 fix each exposed member's dispatch identifier; renumbering or
		/// reusing one changes which member late-bound callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public GenericStandardBindingElementCollection Bindings
			{
			get { return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_NetHttpBindingCollectionElement.Bindings); }
			}
		
		[System.Runtime.InteropServices.DispId(1)]
		public Type BindingType
			{
			get { return _NetHttpBindingCollectionElement.BindingType; }
			}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
			{
			get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_NetHttpBindingCollectionElement.ConfiguredBindings); }
			}

		[System.Runtime.InteropServices.DispId(3)]
		public String BindingName
			{
			get { return _NetHttpBindingCollectionElement.BindingName; }
			}

		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAttributes
			{
			get { return _NetHttpBindingCollectionElement.LockAttributes; }
			}

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept
			{
			get { return _NetHttpBindingCollectionElement.LockAllAttributesExcept; }
			}

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockElements
			{
			get { return _NetHttpBindingCollectionElement.LockElements; }
			}

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept
			{
			get { return _NetHttpBindingCollectionElement.LockAllElementsExcept; }
			}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem
			{
			get { return _NetHttpBindingCollectionElement.LockItem; }
			// LockItem is the only settable member, and assigning it writes straight into the
			// wrapped element.
			set { _NetHttpBindingCollectionElement.LockItem = value; }
			}

		[System.Runtime.InteropServices.DispId(9)]
		public ElementInformation ElementInformation
			{
			get { return _NetHttpBindingCollectionElement.ElementInformation; }
			}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
			{
			// The framework property yields System.Configuration.Configuration, so returning it as
			// the VallaRel type relies on an implicit conversion between the two.
			get { return _NetHttpBindingCollectionElement.CurrentConfiguration; }
			}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Boolean ContainsKey(String name)
			{
			return _NetHttpBindingCollectionElement.ContainsKey(name);
			}
		
		[System.Runtime.InteropServices.DispId(12)]
		public Boolean IsReadOnly()
			{
			return _NetHttpBindingCollectionElement.IsReadOnly();
			}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override Boolean Equals(Object compareTo)
			{
			// The argument passes through ClrUtils.UnwrapObject before the wrapped element's own
			// Equals compares it, so the framework element decides equality.
			return _NetHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Boolean Equals(ClrObject compareTo)
			{
			return _NetHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override Int32 GetHashCode()
			{
			return _NetHttpBindingCollectionElement.GetHashCode();
			}
		
		[System.Runtime.InteropServices.DispId(16)]
		public override String ToString()
			{
			return _NetHttpBindingCollectionElement.ToString();
			}
		
		[System.Runtime.InteropServices.DispId(17)]
		public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
			{
			return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_NetHttpBindingCollectionElement);
			}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
			{
			// Reports the wrapped element's type, not this wrapper's.
			return _NetHttpBindingCollectionElement.GetType();
			}
		
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
			{
			// base.GetType() bypasses the GetType declared above and gives the runtime type of
			// this wrapper object itself.
			return base.GetType();
			}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Object Unwrap()
			{
			// Returns the very reference the wrapper holds, so changes made through it show up
			// here too.
			return _NetHttpBindingCollectionElement;
			}
		
		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
			{
			return ClrUtils.AsPointer(_NetHttpBindingCollectionElement);
			}
		
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
			{	
			return ClrUtils.AsClrObject(_NetHttpBindingCollectionElement);
			}
		}
	
	}
