/*
 * Wraps a framework HttpWebRequestElement for VallaRel callers and forwards every member to the
 * single instance in the backing field. Its three int properties and one bool property have
 * setters that write straight through, so a wrapper can both read and change those values on the
 * shared framework object. The conversions to and from the framework type and ClrObject map null
 * to null, and ClrUtils supplies the wrapping, unwrapping and pointer helpers. Lock,
 * element-information and configuration members return VallaRel objects produced by casts on each
 * read.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Net.Configuration
{
	public class HttpWebRequestElement : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Keeps the given reference without a null check, so a null argument leaves a wrapper
		/// whose members all throw NullReferenceException.
		/// </summary>
		public HttpWebRequestElement(System.Net.Configuration.HttpWebRequestElement httpWebRequestElement) 
		{
			_HttpWebRequestElement = httpWebRequestElement;
		}

		public HttpWebRequestElement()
		{
			// Builds a new framework element so the wrapper is usable without an existing
			// configuration object.
			_HttpWebRequestElement = new System.Net.Configuration.HttpWebRequestElement(); 
		}

		/// <summary>
		/// Uses ClrUtils.UnWrap to recover the framework element from a VallaRel
		/// ConfigurationElement, then delegates to the first constructor. It pairs with
		/// AsConfigurationElement.
		/// </summary>
		public HttpWebRequestElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Net.Configuration.HttpWebRequestElement>(configurationelement))
		{}

		#endregion

		#region Conversions
		
		/// <summary>
		/// Turns null into null instead of wrapping it, which lets null checks on the result work
		/// as expected.
		/// </summary>
		public static implicit operator HttpWebRequestElement(System.Net.Configuration.HttpWebRequestElement httpWebRequestElement)
		{
			if (httpWebRequestElement != null)		
				return new HttpWebRequestElement(httpWebRequestElement);
			else
				return null;
		}

		/// <summary>
		/// Returns the same reference the wrapper holds, not a copy.
		/// </summary>
		public static implicit operator System.Net.Configuration.HttpWebRequestElement(HttpWebRequestElement httpWebRequestElement)
		{
			if (httpWebRequestElement != null)		
				return httpWebRequestElement._HttpWebRequestElement;
			return null;
		}

		public static implicit operator HttpWebRequestElement(VallaRel.ClrObject rObject)
		{
			// The object from ClrUtils.UnwrapObject is reference-cast, so a different type throws
			// InvalidCastException and a null is wrapped unchanged.
			if (rObject != null)
				return new HttpWebRequestElement((System.Net.Configuration.HttpWebRequestElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator VallaRel.ClrObject(HttpWebRequestElement httpWebRequestElement)
		{
			if (httpWebRequestElement != null)
				return ClrUtils.AsClrObject(httpWebRequestElement._HttpWebRequestElement);
			return null;
		}

		#endregion

		#region Properties
		
		[System.Runtime.InteropServices.DispId(0)]
		public int MaximumUnauthorizedUploadLength
		{
			get
			{
				int temp = (int)_HttpWebRequestElement.MaximumUnauthorizedUploadLength;
				return (int)temp;
			}
			// Passes the value through untouched, with no range check in this wrapper. Any check
			// the framework element makes on assignment surfaces here as that element's exception.
			set
			{
				_HttpWebRequestElement.MaximumUnauthorizedUploadLength = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public int MaximumErrorResponseLength
		{
			get
			{
				int temp = (int)_HttpWebRequestElement.MaximumErrorResponseLength;
				return (int)temp;
			}
			set
			{
				_HttpWebRequestElement.MaximumErrorResponseLength = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public int MaximumResponseHeadersLength
		{
			get
			{
				int temp = (int)_HttpWebRequestElement.MaximumResponseHeadersLength;
				return (int)temp;
			}
			set
			{
				_HttpWebRequestElement.MaximumResponseHeadersLength = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public bool UseUnsafeHeaderParsing
		{
			get
			{
				bool temp = (bool)_HttpWebRequestElement.UseUnsafeHeaderParsing;
				return (bool)temp;
			}
			set
			{
				// Only the wrapped element holds this flag. The wrapper keeps no copy, so the next
				// read returns what the element reports.
				_HttpWebRequestElement.UseUnsafeHeaderParsing = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// The cast to the VallaRel collection relies on a user-defined conversion declared
				// on that type, because the two types are unrelated.
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpWebRequestElement.LockAttributes;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpWebRequestElement.LockAllAttributesExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpWebRequestElement.LockElements;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				VallaRel.Configuration.ConfigurationLockCollection temp = (VallaRel.Configuration.ConfigurationLockCollection)_HttpWebRequestElement.LockAllElementsExcept;
				return (VallaRel.Configuration.ConfigurationLockCollection)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem
		{
			get
			{
				bool temp = (bool)_HttpWebRequestElement.LockItem;
				return (bool)temp;
			}
			set
			{
				// Forwards the write, so every holder of the same framework element sees the new
				// value.
				_HttpWebRequestElement.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				VallaRel.Configuration.ElementInformation temp = (VallaRel.Configuration.ElementInformation)_HttpWebRequestElement.ElementInformation;
				return (VallaRel.Configuration.ElementInformation)temp;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				VallaRel.Configuration.Configuration temp = (VallaRel.Configuration.Configuration)_HttpWebRequestElement.CurrentConfiguration;
				return (VallaRel.Configuration.Configuration)temp;
			}
		}

		#endregion

		#region  Methods
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool IsReadOnly()
		{
			bool temp = (bool)_HttpWebRequestElement.IsReadOnly();
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object compareTo)
		{
			// Unwraps the argument first, so the comparison runs between framework objects inside
			// the wrapped element's Equals.
			bool temp = (bool)_HttpWebRequestElement.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(VallaRel.ClrObject compareTo)
		{
			bool temp = (bool)_HttpWebRequestElement.Equals(ClrUtils.UnwrapObject(compareTo));
			return (bool)temp;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped element, matching how Equals decides, so hash-based
			// collections treat equal wrappers alike.
			int temp = (int)_HttpWebRequestElement.GetHashCode();
			return (int)temp;
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			string temp = _HttpWebRequestElement.ToString();
			return (string)temp;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			VallaRel.Configuration.ConfigurationElement temp = ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_HttpWebRequestElement);
			return (VallaRel.Configuration.ConfigurationElement)temp;
		}
		
		/// <summary>
		/// Without new, this hides object.GetType for callers typed as this class and returns the
		/// wrapped element's type converted to VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type GetType()
		{
			System.Type temp = (System.Type)_HttpWebRequestElement.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public System.Type GetWrappedType()
		{
			// base.GetType() returns the wrapper's own runtime type rather than the wrapped
			// element's.
			System.Type temp = (System.Type)base.GetType();
			return (System.Type)temp;
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			// Returns the wrapped reference itself, the same object the implicit conversion to the
			// framework type yields.
			object temp = (object)_HttpWebRequestElement;
			return (object)temp;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr temp = ClrUtils.AsPointer(_HttpWebRequestElement);
			return (System.IntPtr)temp;
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Same result as the implicit conversion to ClrObject, but without that conversion's
			// null test on the wrapper.
			VallaRel.ClrObject temp = ClrUtils.AsClrObject(_HttpWebRequestElement);
			return (VallaRel.ClrObject)temp;
		}

		#endregion
		 
		#region Backing Fields
		
		/// <summary>
		/// The only state. Constructors alone assign it, so the wrapped object stays fixed for the
		/// wrapper's lifetime.
		/// </summary>
		private  System.Net.Configuration.HttpWebRequestElement _HttpWebRequestElement = null;

		#endregion
	}
}
