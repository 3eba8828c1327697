/*
 * Exposes a framework proxy bypass element to script and COM hosts, holding one element and
 * forwarding every property and method to it under fixed DispIds. Conversions to and from the
 * framework element and host objects map null to null and otherwise share the same element, so an
 * Address set through any wrapper is read back through all of them. No state lives in the wrapper
 * beyond the element reference.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Configuration = System.Configuration;
using NetConfiguration = System.Net.Configuration;
using Specialized = System.Collections.Specialized;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Wraps a framework proxy bypass element for COM hosts. Address holds the bypass address.
	/// </summary>
	public class BypassElement : IClrObject
	{
		/// <summary>
		/// Never null-checked; a wrapper made from a null element fails on its first member call.
		/// </summary>
		private NetConfiguration.BypassElement _BypassElement;
		
		public BypassElement(NetConfiguration.BypassElement bypassElement)
		{
			// Stores the given element as is, so this wrapper and any other holding it see the
			// same Address.
			_BypassElement = bypassElement;
		}
		
		public BypassElement()
		{
			_BypassElement = new NetConfiguration.BypassElement();
		}
		
		/// <summary>
		/// The address is passed to the framework constructor as given. This wrapper does not check
		/// it.
		/// </summary>
		public BypassElement(String address)
		{
			_BypassElement = new NetConfiguration.BypassElement(address);
		}
		
		/// <summary>
		/// Unwraps a generic element wrapper and shares its framework element, so the wrapper
		/// passed in and this one edit the same object.
		/// </summary>
		public BypassElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<NetConfiguration.BypassElement>(configurationelement))
		{
		}

		public static implicit operator BypassElement(NetConfiguration.BypassElement bypassElement)
		{
            // A null element converts to null; otherwise a fresh wrapper is made per conversion,
            // so two conversions are different objects under ==.
            if (bypassElement != null)
                return new BypassElement(bypassElement);
            return null;
		}

		public static implicit operator NetConfiguration.BypassElement(BypassElement bypassElement)
		{
            // Returns the stored element itself, so edits made through the result reach this
            // wrapper.
            if (bypassElement != null)
                return bypassElement._BypassElement;
            return null;
		}
		
		/// <summary>
		/// The cast throws if the host object holds some other type.
		/// </summary>
		public static implicit operator BypassElement(ClrObject rObject)
		{
		    if (rObject != (ClrObject)null)
		        return new BypassElement((NetConfiguration.BypassElement)ClrUtils.UnwrapObject(rObject));
            return null;
		}
		
		public static implicit operator ClrObject(BypassElement bypassElement)
		{
		    // The host receives a host object built from the framework element, not from this
		    // wrapper.
		    if (bypassElement != null)
		        return ClrUtils.AsClrObject(bypassElement._BypassElement);
            return null;
		}

		[DispId(0)]
		public String Address 
		{
			get { return _BypassElement.Address; }
			// Written straight to the framework element; this wrapper does no check of its own on
			// the value.
			set { _BypassElement.Address = value; }
		}

		[DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_BypassElement.LockAttributes; }
		}

		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_BypassElement.LockAllAttributesExcept; }
		}

		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_BypassElement.LockElements; }
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_BypassElement.LockAllElementsExcept; }
		}

		[DispId(5)]
		public Boolean LockItem 
		{
			get { return _BypassElement.LockItem; }
			set { _BypassElement.LockItem = value; }
		}

		[DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation 
		{
			get { return (VallaRel.Configuration.ElementInformation)_BypassElement.ElementInformation; }
		}

		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration 
		{
			get { return (VallaRel.Configuration.Configuration)_BypassElement.CurrentConfiguration; }
		}

		[DispId(8)]
		public Boolean IsReadOnly()
		{
			return _BypassElement.IsReadOnly();
		}

		/// <summary>
		/// Unwraps the argument first, so a wrapper compares equal to the element it wraps.
		/// </summary>
		[DispId(9)]
		public override Boolean Equals(Object compareTo)
		{
			return _BypassElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(10)]
		public Boolean Equals(ClrObject compareTo)
		{
			return _BypassElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(11)]
		public override Int32 GetHashCode()
		{
			// Delegates to the element, so wrappers over one element share a hash code.
			return _BypassElement.GetHashCode();
		}

		[DispId(12)]
		public override String ToString()
		{
			return _BypassElement.ToString();
		}

		[DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_BypassElement);
		}

		[DispId(14)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and returns the element's type; a call through an object
			// reference still returns BypassElement.
			return _BypassElement.GetType();
		}

		[DispId(15)]
		public System.Type GetWrappedType()
		{
			// base.GetType gives this wrapper's runtime type, not the framework element's.
			return base.GetType();
		}

		/// <summary>
		/// Returns the live element, and changes to it show up in this wrapper.
		/// </summary>
		[DispId(16)]
		public Object Unwrap()
		{
			return _BypassElement;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BypassElement);
		}
		
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BypassElement);
		}
	}
}
