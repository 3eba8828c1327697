/*
 * Exposes one System.Net.Configuration.Ipv6Element to a scripting or COM host through a wrapper
 * that keeps it in a single private field and forwards every property and method to it. A
 * constructor either adopts a given element, creates a new one, or unwraps a host-side
 * ConfigurationElement. The implicit operators convert between this wrapper, the raw element and
 * VallaRel.ClrObject, passing null through as null. Enabled and LockItem are the only setters, and
 * both change the shared element in place. DispId attributes give each member a fixed dispatch
 * number from 0 to 18 for late-bound callers.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Wraps a System.Net.Configuration.Ipv6Element so a host can read and switch the IPv6 setting.
	/// </summary>
	public class Ipv6Element : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Stores the element by reference with no null check.
		/// </summary>
		public Ipv6Element(System.Net.Configuration.Ipv6Element ipv6Element) 
		{
			_Ipv6Element = ipv6Element;
		}

		public Ipv6Element()
		{
			// Creates a new element that only this wrapper holds, so no other code sees its
			// changes until it is handed out through Unwrap or a conversion.
			_Ipv6Element = new System.Net.Configuration.Ipv6Element(); 
		}

		/// <summary>
		/// Unwraps a generic configuration element from the host to the Ipv6 type.
		/// </summary>
		public Ipv6Element(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.Ipv6Element>(configurationelement))
		{}

		#endregion

		#region Conversions
		
		/// <summary>
		/// Null maps to null.
		/// </summary>
		public static implicit operator Ipv6Element(System.Net.Configuration.Ipv6Element ipv6Element)
		{
			if (ipv6Element != null)		
				return new Ipv6Element(ipv6Element);
			else
				return null;
		}

		public static implicit operator System.Net.Configuration.Ipv6Element(Ipv6Element ipv6Element)
		{
			// Returns the stored reference itself, so the caller and this wrapper then share one
			// element.
			if (ipv6Element != null)		
				return ipv6Element._Ipv6Element;
			return null;
		}

		/// <summary>
		/// Direct cast after unwrapping; a wrong type throws InvalidCastException.
		/// </summary>
		public static implicit operator Ipv6Element(VallaRel.ClrObject rObject)
		{
			// The null check runs before unwrapping, so a null host object never reaches ClrUtils.
			if (rObject != null)
				return new Ipv6Element((System.Net.Configuration.Ipv6Element)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator VallaRel.ClrObject(Ipv6Element ipv6Element)
		{
			// Passes the inner element rather than this wrapper to ClrUtils.AsClrObject. The
			// reverse operator above builds a new wrapper instead of returning this one.
			if (ipv6Element != null)
				return ClrUtils.AsClrObject(ipv6Element._Ipv6Element);
			return null;
		}

		#endregion

		#region Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool Enabled
		{
			get
			{
				bool temp = (bool)_Ipv6Element.Enabled;
				return (bool)temp;
			}
			// Changes the wrapped configuration element in place; nothing here saves it.
			set
			{
				_Ipv6Element.Enabled = value;
			}
		}
		
		/// <summary>
		/// There is no setter, so the collection reference cannot be replaced through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_Ipv6Element.LockAttributes;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_Ipv6Element.LockAllAttributesExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_Ipv6Element.LockElements;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_Ipv6Element.LockAllElementsExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool LockItem
		{
			get
			{
				bool temp = (bool)_Ipv6Element.LockItem;
				return (bool)temp;
			}
			set
			{
				// Sets the lock flag on the shared element, so other holders of the same element
				// see it at once.
				_Ipv6Element.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				VallaRel.Configuration.ElementInformation temp = (VallaRel.Configuration.ElementInformation)_Ipv6Element.ElementInformation;
				return (VallaRel.Configuration.ElementInformation)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				VallaRel.Configuration.Configuration temp = (VallaRel.Configuration.Configuration)_Ipv6Element.CurrentConfiguration;
				return (VallaRel.Configuration.Configuration)temp;
			}
		}

		#endregion

		#region  Methods
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsReadOnly()
		{
			// Reports the wrapped element's read-only state. The Enabled and LockItem setters here
			// do not check it before writing.
			bool temp = (bool)_Ipv6Element.IsReadOnly();
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object compareTo)
		{
			// Compares the underlying elements after unwrapping the argument.
			bool temp = (bool)_Ipv6Element.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(VallaRel.ClrObject compareTo)
		{
			// Makes the same comparison as the object overload, but lets late-bound callers pass a
			// ClrObject directly.
			bool temp = (bool)_Ipv6Element.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			// Uses the inner element's hash, which keeps it consistent with Equals, since Equals
			// also compares inner elements.
			int temp = (int)_Ipv6Element.GetHashCode();
			return (int)temp;
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			string temp = _Ipv6Element.ToString();
			return (string)temp;
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Returns the same element as a generic configuration element wrapper, the reverse of
			// the ConfigurationElement constructor.
			VallaRel.Configuration.ConfigurationElement temp = ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_Ipv6Element);
			return (VallaRel.Configuration.ConfigurationElement)temp;
		}
		
		/// <summary>
		/// Hides object.GetType and returns the wrapped System.Net type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Type GetType()
		{
			System.Type temp = (System.Type)_Ipv6Element.GetType();
			return (System.Type)temp;
		}
		
		/// <summary>
		/// base.GetType returns this wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public System.Type GetWrappedType()
		{
			System.Type temp = (System.Type)base.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			// Returns the live inner element, not a copy.
			object temp = (object)_Ipv6Element;
			return (object)temp;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			// The inner element, not this wrapper, is passed to ClrUtils.AsPointer.
			System.IntPtr temp = ClrUtils.AsPointer(_Ipv6Element);
			return (System.IntPtr)temp;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Gives the same result as the implicit ClrObject conversion but without its null
			// check, which is not needed on an existing instance.
			VallaRel.ClrObject temp = ClrUtils.AsClrObject(_Ipv6Element);
			return (VallaRel.ClrObject)temp;
		}

		#endregion
		 
		#region Backing Fields
		
		/// <summary>
		/// Set only by constructors; every member depends on it.
		/// </summary>
		private  System.Net.Configuration.Ipv6Element _Ipv6Element = null;

		#endregion
	}
}
