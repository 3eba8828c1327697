/*
 * Wraps one System.ServiceModel XPath message-filter configuration element as a VallaRel object
 * and forwards every property and method to the wrapped instance held in one private field.
 * Implicit operators convert in both directions between the wrapper, the raw element and
 * ClrObject, and each maps null to null. Members inherited from configuration elements are reached
 * by casting the wrapped value to System.Configuration.ConfigurationElement. Equality, hashing and
 * the string form come from the wrapped element, not from the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Dispatcher;
namespace VallaRel.ServiceModel.Configuration
{
	public class XPathMessageFilterElement
	:IClrObject
	{
		/// <summary>
		/// Every member reads or writes through this element, so wrappers built over the same
		/// element see each other's changes.
		/// </summary>
		private System.ServiceModel.Configuration.XPathMessageFilterElement _XPathMessageFilterElement;
		
		public XPathMessageFilterElement(System.ServiceModel.Configuration.XPathMessageFilterElement xPathMessageFilterElement)
		{
			this._XPathMessageFilterElement = xPathMessageFilterElement;
		}
		
		public XPathMessageFilterElement()
		{
			this._XPathMessageFilterElement = new System.ServiceModel.Configuration.XPathMessageFilterElement();
		}
		
		/// <summary>
		/// Unwraps the VallaRel configuration element to the concrete System type and chains to the
		/// wrapping constructor, so the new wrapper shares that same underlying element.
		/// </summary>
		public XPathMessageFilterElement(VallaRel.Configuration.ConfigurationElement configurationelement)
		: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.XPathMessageFilterElement>(configurationelement))
		{
		}
		
		/// <summary>
		/// Each conversion creates a fresh wrapper, so converting one element twice gives two
		/// distinct wrapper objects that still compare equal through Equals.
		/// </summary>
		public static implicit operator XPathMessageFilterElement(System.ServiceModel.Configuration.XPathMessageFilterElement xPathMessageFilterElement)
		{
			if (xPathMessageFilterElement != null)
			{
				return new XPathMessageFilterElement(xPathMessageFilterElement);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.XPathMessageFilterElement(XPathMessageFilterElement xPathMessageFilterElement)
		{
			if (xPathMessageFilterElement != null)
			{
				return xPathMessageFilterElement._XPathMessageFilterElement;
			}
			return null;
		}
		
		/// <summary>
		/// Unwraps the ClrObject and casts the result to the System element type, so a ClrObject
		/// holding any other kind of object makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator XPathMessageFilterElement(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new XPathMessageFilterElement((System.ServiceModel.Configuration.XPathMessageFilterElement)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Wraps the underlying element, not this wrapper, so converting back from ClrObject yields
		/// a new wrapper over that same element.
		/// </summary>
		public static implicit operator ClrObject(XPathMessageFilterElement xPathMessageFilterElement)
		{
			if (xPathMessageFilterElement != null)
			{
				return ClrUtils.AsClrObject(xPathMessageFilterElement._XPathMessageFilterElement);
			}
			return null;
		}
		
		/// <summary>
		/// The wrapped element stores the System filter type, so both accessors rely on implicit
		/// conversions between the VallaRel and System XPathMessageFilter types.
		/// </summary>
		[DispId(0)]
		public VallaRel.ServiceModel.Dispatcher.XPathMessageFilter Filter
		{
			get
			{
				return this._XPathMessageFilterElement.Filter;
			}

			set
			{
				this._XPathMessageFilterElement.Filter = value;
			}
		}

		/// <summary>
		/// The lock collections come straight from the wrapped element, so changes made through
		/// them act on that element's own configuration locks.
		/// </summary>
		[DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).LockAttributes;
			}

		}

		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).LockAllAttributesExcept;
			}

		}

		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).LockElements;
			}

		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).LockAllElementsExcept;
			}

		}

		[DispId(5)]
		public bool LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).LockItem;
			}

			set
			{
				((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).LockItem = value;
			}
		}

		[DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).ElementInformation;
			}

		}

		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).CurrentConfiguration;
			}

		}

		[DispId(8)]
		public new bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)this._XPathMessageFilterElement).IsReadOnly();
		}
		
		
		/// <summary>
		/// Unwraps compareTo before comparing, so this wrapper equals another wrapper, ClrObject or
		/// raw element that holds an equal underlying element; the result follows the wrapped
		/// element's own Equals.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object compareTo)
		{
			return ((object)this._XPathMessageFilterElement).Equals((object)ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(10)]
		public new bool Equals(ClrObject compareTo)
		{
			return ((object)this._XPathMessageFilterElement).Equals((object)ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Hashes the wrapped element, which keeps the hash consistent with Equals, since Equals
		/// also compares wrapped elements.
		/// </summary>
		[DispId(11)]
		public override int GetHashCode()
		{
			return ((object)this._XPathMessageFilterElement).GetHashCode();
		}

		[DispId(12)]
		public override string ToString()
		{
			return ((object)this._XPathMessageFilterElement).ToString();
		}
		
		[DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(this._XPathMessageFilterElement);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped element's runtime type, not the wrapper's.
		/// </summary>
		[DispId(14)]
		public Type GetType()
		{
			return ((object)this._XPathMessageFilterElement).GetType();
		}
		
		/// <summary>
		/// base.GetType reaches object.GetType past the hiding method above, so this returns the
		/// wrapper class's own type.
		/// </summary>
		[DispId(15)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(16)]
		public object Unwrap()
		{
			return this._XPathMessageFilterElement;
		}
		
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._XPathMessageFilterElement);
		}
		
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._XPathMessageFilterElement);
		}
	}
}
