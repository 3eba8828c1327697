/*
 * Exposes a framework HttpListenerTimeoutsElement as a VallaRel object by holding one instance and
 * forwarding each call to it. HttpListenerElement.Timeouts reaches this type through the implicit
 * conversion from the framework element, which is why that conversion turns null into null. The
 * five TimeSpan properties and the long property are value types and are copied out, so changing
 * the returned values in the caller leaves the element untouched. Lock collections, element
 * information and the owning configuration come back as VallaRel wrappers. DispIds run from zero
 * in declaration order.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Net.Configuration
{
	public class HttpListenerTimeoutsElement : IClrObject
	{
		#region Constructors

		/// <summary>
		/// There is no null check here. The implicit conversions filter out null before calling
		/// this constructor, but direct callers must pass a non-null element, or every member later
		/// throws NullReferenceException.
		/// </summary>
		public HttpListenerTimeoutsElement(System.Net.Configuration.HttpListenerTimeoutsElement httpListenerTimeoutsElement) 
		{
			_HttpListenerTimeoutsElement = httpListenerTimeoutsElement;
		}

		public HttpListenerTimeoutsElement()
		{
			// Creates a fresh framework element that nothing else references until Unwrap or a
			// conversion hands it out.
			_HttpListenerTimeoutsElement = new System.Net.Configuration.HttpListenerTimeoutsElement(); 
		}

		/// <summary>
		/// Chains through ClrUtils.UnWrap to get the framework element from a VallaRel
		/// ConfigurationElement. It goes the opposite way to AsConfigurationElement.
		/// </summary>
		public HttpListenerTimeoutsElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.HttpListenerTimeoutsElement>(configurationelement))
		{}

		#endregion

		#region Conversions
		
		/// <summary>
		/// Used by HttpListenerElement.Timeouts. Returning null for null keeps a missing element
		/// from turning into a wrapper whose members all throw.
		/// </summary>
		public static implicit operator HttpListenerTimeoutsElement(System.Net.Configuration.HttpListenerTimeoutsElement httpListenerTimeoutsElement)
		{
			if (httpListenerTimeoutsElement != null)		
				return new HttpListenerTimeoutsElement(httpListenerTimeoutsElement);
			else
				return null;
		}

		/// <summary>
		/// Hands back the wrapped instance itself rather than a copy, so changes through either
		/// reference affect the same element.
		/// </summary>
		public static implicit operator System.Net.Configuration.HttpListenerTimeoutsElement(HttpListenerTimeoutsElement httpListenerTimeoutsElement)
		{
			if (httpListenerTimeoutsElement != null)		
				return httpListenerTimeoutsElement._HttpListenerTimeoutsElement;
			return null;
		}

		public static implicit operator HttpListenerTimeoutsElement(VallaRel.ClrObject rObject)
		{
			// UnwrapObject's result is reference-cast, so an unrelated type throws
			// InvalidCastException, while a null result is wrapped without complaint.
			if (rObject != null)
				return new HttpListenerTimeoutsElement((System.Net.Configuration.HttpListenerTimeoutsElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator VallaRel.ClrObject(HttpListenerTimeoutsElement httpListenerTimeoutsElement)
		{
			if (httpListenerTimeoutsElement != null)
				return ClrUtils.AsClrObject(httpListenerTimeoutsElement._HttpListenerTimeoutsElement);
			return null;
		}

		#endregion

		#region Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public TimeSpan EntityBody
		{
			// TimeSpan is a value type, so the caller receives a copy. This wrapper exposes no
			// setter for it.
			get
			{
				TimeSpan temp = (TimeSpan)_HttpListenerTimeoutsElement.EntityBody;
				return (TimeSpan)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan DrainEntityBody
		{
			get
			{
				TimeSpan temp = (TimeSpan)_HttpListenerTimeoutsElement.DrainEntityBody;
				return (TimeSpan)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public TimeSpan RequestQueue
		{
			get
			{
				TimeSpan temp = (TimeSpan)_HttpListenerTimeoutsElement.RequestQueue;
				return (TimeSpan)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public TimeSpan IdleConnection
		{
			get
			{
				TimeSpan temp = (TimeSpan)_HttpListenerTimeoutsElement.IdleConnection;
				return (TimeSpan)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public TimeSpan HeaderWait
		{
			get
			{
				TimeSpan temp = (TimeSpan)_HttpListenerTimeoutsElement.HeaderWait;
				return (TimeSpan)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public long MinSendBytesPerSecond
		{
			// The value is read as long and returned unchanged. The casts on both lines are
			// identity conversions that do no work.
			get
			{
				long temp = (long)_HttpListenerTimeoutsElement.MinSendBytesPerSecond;
				return (long)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// Converting to the VallaRel collection needs a user-defined conversion on that
				// type, because the framework collection does not derive from it.
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerTimeoutsElement.LockAttributes;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerTimeoutsElement.LockAllAttributesExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerTimeoutsElement.LockElements;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpListenerTimeoutsElement.LockAllElementsExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool LockItem
		{
			get
			{
				bool temp = (bool)_HttpListenerTimeoutsElement.LockItem;
				return (bool)temp;
			}
			set
			{
				// Forwards the assignment, so a later read of LockItem returns whatever the
				// wrapped element now reports.
				_HttpListenerTimeoutsElement.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				VallaRel.Configuration.ElementInformation temp = (VallaRel.Configuration.ElementInformation)_HttpListenerTimeoutsElement.ElementInformation;
				return (VallaRel.Configuration.ElementInformation)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				VallaRel.Configuration.Configuration temp = (VallaRel.Configuration.Configuration)_HttpListenerTimeoutsElement.CurrentConfiguration;
				return (VallaRel.Configuration.Configuration)temp;
			}
		}

		#endregion

		#region  Methods
		
		[System.Runtime.InteropServices.DispId(13)]
		public bool IsReadOnly()
		{
			bool temp = (bool)_HttpListenerTimeoutsElement.IsReadOnly();
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object compareTo)
		{
			// Both sides are compared as framework objects, because the argument is unwrapped
			// first and the wrapped element's Equals makes the decision.
			bool temp = (bool)_HttpListenerTimeoutsElement.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public bool Equals(VallaRel.ClrObject compareTo)
		{
			bool temp = (bool)_HttpListenerTimeoutsElement.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped element so that wrappers which compare equal through Equals
			// also hash alike.
			int temp = (int)_HttpListenerTimeoutsElement.GetHashCode();
			return (int)temp;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			string temp = _HttpListenerTimeoutsElement.ToString();
			return (string)temp;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			VallaRel.Configuration.ConfigurationElement temp = ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_HttpListenerTimeoutsElement);
			return (VallaRel.Configuration.ConfigurationElement)temp;
		}
		
		/// <summary>
		/// Hides object.GetType for callers typed as this class and returns the wrapped element's
		/// type as a VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Type GetType()
		{
			System.Type temp = (System.Type)_HttpListenerTimeoutsElement.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public System.Type GetWrappedType()
		{
			// base.GetType() reaches object.GetType, so the result is this wrapper's own type,
			// unlike GetType above.
			System.Type temp = (System.Type)base.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			object temp = (object)_HttpListenerTimeoutsElement;
			return (object)temp;
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			// ClrUtils.AsPointer is applied to the wrapped element, not to this wrapper. Its
			// System.IntPtr result is converted to VallaRel.IntPtr by the return.
			System.IntPtr temp = ClrUtils.AsPointer(_HttpListenerTimeoutsElement);
			return (System.IntPtr)temp;
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Does what the implicit conversion to ClrObject does, minus that conversion's null
			// test on the wrapper.
			VallaRel.ClrObject temp = ClrUtils.AsClrObject(_HttpListenerTimeoutsElement);
			return (VallaRel.ClrObject)temp;
		}

		#endregion
		 
		#region Backing Fields
		
		/// <summary>
		/// Holds the only state. It is set once by a constructor and read by every member, so a
		/// null here makes each member throw.
		/// </summary>
		private  System.Net.Configuration.HttpListenerTimeoutsElement _HttpListenerTimeoutsElement = null;

		#endregion
	}
}
