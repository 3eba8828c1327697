/*
 * Wraps a framework HttpListenerElement so it can be passed around as a VallaRel object. Every
 * property and method forwards to the one wrapped instance held in the backing field. Objects come
 * in through the constructors or the implicit conversions, and go out through Unwrap, AsClrObject,
 * AsPointer or the reverse conversions. Results that are framework objects, such as the timeouts
 * element and the lock collections, are converted into VallaRel wrappers on the way out, while
 * plain values pass through unchanged. The DispId numbers give each member a fixed dispatch
 * identifier for late-bound COM callers, so renumbering or reordering them changes what those
 * callers invoke.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Net.Configuration
{
	public class HttpListenerElement : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Stores the given element as is, with no null check. If null is passed, every later
		/// member that reads the field throws NullReferenceException.
		/// </summary>
		public HttpListenerElement(System.Net.Configuration.HttpListenerElement httpListenerElement) 
		{
			_HttpListenerElement = httpListenerElement;
		}

		public HttpListenerElement()
		{
			_HttpListenerElement = new System.Net.Configuration.HttpListenerElement(); 
		}

		/// <summary>
		/// Gets the framework element from a VallaRel ConfigurationElement through ClrUtils.UnWrap
		/// and hands the result to the first constructor. This is the reverse direction of
		/// AsConfigurationElement.
		/// </summary>
		public HttpListenerElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.HttpListenerElement>(configurationelement))
		{}

		#endregion

		#region Conversions
		
		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so callers can test the result
		/// for null instead of meeting a NullReferenceException on first use.
		/// </summary>
		public static implicit operator HttpListenerElement(System.Net.Configuration.HttpListenerElement httpListenerElement)
		{
			if (httpListenerElement != null)		
				return new HttpListenerElement(httpListenerElement);
			else
				return null;
		}

		/// <summary>
		/// Returns the wrapped reference itself, so changes made through either side reach the same
		/// framework element.
		/// </summary>
		public static implicit operator System.Net.Configuration.HttpListenerElement(HttpListenerElement httpListenerElement)
		{
			if (httpListenerElement != null)		
				return httpListenerElement._HttpListenerElement;
			return null;
		}

		/// <summary>
		/// The result of ClrUtils.UnwrapObject goes through a reference cast, so an object of any
		/// other type throws InvalidCastException, while a null result is wrapped as is.
		/// </summary>
		public static implicit operator HttpListenerElement(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new HttpListenerElement((System.Net.Configuration.HttpListenerElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator VallaRel.ClrObject(HttpListenerElement httpListenerElement)
		{
			if (httpListenerElement != null)
				return ClrUtils.AsClrObject(httpListenerElement._HttpListenerElement);
			return null;
		}

		#endregion

		#region Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool UnescapeRequestUrl
		{
			get
			{
				bool temp = (bool)_HttpListenerElement.UnescapeRequestUrl;
				return (bool)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public HttpListenerTimeoutsElement Timeouts
		{
			get
			{
				// This cast runs through the implicit conversion declared in
				// HttpListenerTimeoutsElement. A null Timeouts value yields null, and every read
				// builds a new wrapper around the same framework object.
				VallaRel.Net.Configuration.HttpListenerTimeoutsElement temp = (VallaRel.Net.Configuration.HttpListenerTimeoutsElement)_HttpListenerElement.Timeouts;
				return (HttpListenerTimeoutsElement)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// The framework and VallaRel collection types are unrelated, so this cast relies
				// on a user-defined conversion declared on the VallaRel type.
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerElement.LockAttributes;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerElement.LockAllAttributesExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerElement.LockElements;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerElement.LockAllElementsExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{
			get
			{
				bool temp = (bool)_HttpListenerElement.LockItem;
				return (bool)temp;
			}
			set
			{
				// Writes straight through to the wrapped element, so the change is seen by every
				// other holder of the same framework object.
				_HttpListenerElement.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				VallaRel.Configuration.ElementInformation temp = (VallaRel.Configuration.ElementInformation)_HttpListenerElement.ElementInformation;
				return (VallaRel.Configuration.ElementInformation)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				VallaRel.Configuration.Configuration temp = (VallaRel.Configuration.Configuration)_HttpListenerElement.CurrentConfiguration;
				return (VallaRel.Configuration.Configuration)temp;
			}
		}

		#endregion

		#region  Methods
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly()
		{
			bool temp = (bool)_HttpListenerElement.IsReadOnly();
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object compareTo)
		{
			// The argument is unwrapped before the comparison, so the wrapped framework element
			// decides equality. GetHashCode delegates the same way, which keeps the two consistent
			// for hash-based collections.
			bool temp = (bool)_HttpListenerElement.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(VallaRel.ClrObject compareTo)
		{
			bool temp = (bool)_HttpListenerElement.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			int temp = (int)_HttpListenerElement.GetHashCode();
			return (int)temp;
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			string temp = _HttpListenerElement.ToString();
			return (string)temp;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			VallaRel.Configuration.ConfigurationElement temp = ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_HttpListenerElement);
			return (VallaRel.Configuration.ConfigurationElement)temp;
		}
		
		/// <summary>
		/// Declared without new, this hides object.GetType for callers whose static type is
		/// HttpListenerElement and reports the wrapped element's type converted to VallaRel.Type.
		/// Code that holds the wrapper as object still gets the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Type GetType()
		{
			System.Type temp = (System.Type)_HttpListenerElement.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public System.Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and returns the runtime type of
			// this wrapper object, not that of the wrapped element.
			System.Type temp = (System.Type)base.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			object temp = (object)_HttpListenerElement;
			return (object)temp;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr temp = ClrUtils.AsPointer(_HttpListenerElement);
			return (System.IntPtr)temp;
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.ClrObject AsClrObject()
		{
			VallaRel.ClrObject temp = ClrUtils.AsClrObject(_HttpListenerElement);
			return (VallaRel.ClrObject)temp;
		}

		#endregion
		 
		#region Backing Fields
		
		/// <summary>
		/// The single piece of state. Only the constructors assign it, so the wrapped instance
		/// never changes over the wrapper's lifetime, and wrappers built from the same element see
		/// each other's writes.
		/// </summary>
		private  System.Net.Configuration.HttpListenerElement _HttpListenerElement = null;

		#endregion
	}
}
