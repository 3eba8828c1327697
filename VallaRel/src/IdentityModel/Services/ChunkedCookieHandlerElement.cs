/*
 * Gives COM clients a framework chunked-cookie-handler configuration element by holding one
 * framework element and forwarding each member to it. Unlike the handler wrapper, ChunkSize here
 * can be set. The lock collections, ElementInformation and CurrentConfiguration come back through
 * explicit conversions to VallaRel.Configuration types. Implicit conversions map between this
 * class, the framework element and ClrObject, with null mapping to null. AsConfigurationElement
 * and the ConfigurationElement constructor move between this view and the base-class wrapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Services;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.IdentityModel.Services
{
	[Guid("83bf017c-a3b8-4c83-9a93-4a7e73290a38")]
	[ComVisible(true)]
	public class ChunkedCookieHandlerElement : IClrObject
	{
		/// <summary>
		/// Every member dereferences this element, so a wrapper built over null fails on its first
		/// use.
		/// </summary>
		private System.IdentityModel.Services.ChunkedCookieHandlerElement _ChunkedCookieHandlerElement;

		public ChunkedCookieHandlerElement(System.IdentityModel.Services.ChunkedCookieHandlerElement chunkedCookieHandlerElement)
		{
			_ChunkedCookieHandlerElement = chunkedCookieHandlerElement;
		}

		public ChunkedCookieHandlerElement()
		{
			_ChunkedCookieHandlerElement = new System.IdentityModel.Services.ChunkedCookieHandlerElement();
		}

		/// <summary>
		/// Unwraps a ConfigurationElement wrapper through ClrUtils and reuses the wrapping
		/// constructor.
		/// </summary>
		public ChunkedCookieHandlerElement(ConfigurationElement configurationelement)
			: this(ClrUtils.UnWrap<System.IdentityModel.Services.ChunkedCookieHandlerElement>(configurationelement))
		{

		}

		public static implicit operator ChunkedCookieHandlerElement(System.IdentityModel.Services.ChunkedCookieHandlerElement chunkedCookieHandlerElement)
		{
			if (chunkedCookieHandlerElement != null)
				return new ChunkedCookieHandlerElement(chunkedCookieHandlerElement);
			else
				return null;
		}

		public static implicit operator System.IdentityModel.Services.ChunkedCookieHandlerElement(ChunkedCookieHandlerElement chunkedCookieHandlerElement)
		{
			if (chunkedCookieHandlerElement != null)
				return chunkedCookieHandlerElement._ChunkedCookieHandlerElement;
			else
				return null;
		}

		public static implicit operator ChunkedCookieHandlerElement(ClrObject rObject)
		{
			// If the ClrObject holds anything other than this framework type, the cast throws
			// InvalidCastException.
			if (rObject != (ClrObject)null)
				return new ChunkedCookieHandlerElement((System.IdentityModel.Services.ChunkedCookieHandlerElement)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ChunkedCookieHandlerElement chunkedCookieHandlerElement)
		{
			if (chunkedCookieHandlerElement != null)
				return ClrUtils.AsClrObject(chunkedCookieHandlerElement._ChunkedCookieHandlerElement);
			else
				return null;
		}

		[DispId(0)]
		public System.Int32 ChunkSize
		{
			get
			{
				return _ChunkedCookieHandlerElement.ChunkSize;
			}

			// Writes straight to the framework element, so any range or read-only check is the
			// framework element's own. IsReadOnly below reports whether writes are allowed.
			set
			{
				_ChunkedCookieHandlerElement.ChunkSize = value;
			}
		}

		/// <summary>
		/// The framework collection is returned through an explicit conversion to the
		/// VallaRel.Configuration type of the same name. The other three lock properties work the
		/// same way.
		/// </summary>
		[DispId(1)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (ConfigurationLockCollection)_ChunkedCookieHandlerElement.LockAttributes;
			}
		}

		[DispId(2)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (ConfigurationLockCollection)_ChunkedCookieHandlerElement.LockAllAttributesExcept;
			}
		}

		[DispId(3)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
				return (ConfigurationLockCollection)_ChunkedCookieHandlerElement.LockElements;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (ConfigurationLockCollection)_ChunkedCookieHandlerElement.LockAllElementsExcept;
			}
		}

		/// <summary>
		/// Reads and sets the framework element's lock on the element as a whole.
		/// </summary>
		[DispId(5)]
		public System.Boolean LockItem
		{
			get
			{
				return _ChunkedCookieHandlerElement.LockItem;
			}
			set
			{
				_ChunkedCookieHandlerElement.LockItem = value;
			}
		}

		[DispId(6)]
		public ElementInformation ElementInformation
		{
			get
			{
				return (ElementInformation)_ChunkedCookieHandlerElement.ElementInformation;
			}
		}

		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)_ChunkedCookieHandlerElement.CurrentConfiguration;
			}
		}

		[DispId(8)]
		public System.Boolean IsReadOnly()
		{
			return _ChunkedCookieHandlerElement.IsReadOnly();
		}

		/// <summary>
		/// The argument is unwrapped first, so both raw framework elements and wrappers can be
		/// compared. GetHashCode uses the same inner element.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object compareTo)
		{
			return _ChunkedCookieHandlerElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(10)]
		public bool Equals(ClrObject compareTo)
		{
			return _ChunkedCookieHandlerElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _ChunkedCookieHandlerElement.GetHashCode();
		}

		[DispId(12)]
		public override string ToString()
		{
			return _ChunkedCookieHandlerElement.ToString();
		}

		[DispId(13)]
		public ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<ConfigurationElement>(_ChunkedCookieHandlerElement);
		}

		#region IClrObject members

		/// <summary>
		/// Returns the framework element's type. GetWrappedType applies object.GetType to the
		/// wrapper itself.
		/// </summary>
		[DispId(14)]
		public Type GetType()
		{
			return _ChunkedCookieHandlerElement.GetType();
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Hands back the same element reference this wrapper forwards to.
		/// </summary>
		[DispId(16)]
		public object Unwrap()
		{
			return _ChunkedCookieHandlerElement;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ChunkedCookieHandlerElement);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ChunkedCookieHandlerElement);
		}

		#endregion
	}
}
