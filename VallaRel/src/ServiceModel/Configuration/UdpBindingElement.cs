/*
 * Exposes a WCF UdpBindingElement, the configuration entry for a UDP binding, through the VallaRel
 * IClrObject wrapper pattern. One private inner element backs every property and method.
 * Constructors adopt an existing element, create a default or named one, or unwrap a
 * StandardBindingElement wrapper. Sizes, counts, timeouts and the multicast interface are read and
 * written straight through to the inner element. ApplyConfiguration passes a binding to the inner
 * element so the stored settings can be applied to it. Implicit operators move between this
 * wrapper, the inner type and ClrObject, and each turns null into null.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System.Runtime.InteropServices;
using VallaRel.Text;

namespace VallaRel.ServiceModel.Configuration
{
	public class UdpBindingElement : IClrObject
    {
	    /// <summary>
	    /// Shared by every member; the adopting constructor accepts null unchecked, and any later
	    /// member call on such a wrapper throws NullReferenceException.
	    /// </summary>
	    private System.ServiceModel.Configuration.UdpBindingElement _UdpBindingElement;

		public UdpBindingElement(System.ServiceModel.Configuration.UdpBindingElement udpBindingElement)
		{
			_UdpBindingElement = udpBindingElement;
			return;
		}

		/// <summary>
		/// The name goes to the inner constructor and becomes the initial Name value, which the
		/// Name setter can later replace.
		/// </summary>
		public UdpBindingElement(string name)
		{
			_UdpBindingElement = new System.ServiceModel.Configuration.UdpBindingElement(name);
		}

		public UdpBindingElement()
		{
			_UdpBindingElement = new System.ServiceModel.Configuration.UdpBindingElement();
		}

		/// <summary>
		/// Unwraps the base-class wrapper as the concrete WCF type and then chains to the adopting
		/// constructor, so no second inner element is created.
		/// </summary>
		public UdpBindingElement(StandardBindingElement standardbindingelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.UdpBindingElement>(standardbindingelement))
		{
		}

		public static implicit operator UdpBindingElement(System.ServiceModel.Configuration.UdpBindingElement udpBindingElement)
		{
			if (udpBindingElement == null)
			{
				return null;
			}
			return new UdpBindingElement(udpBindingElement);
		}

		/// <summary>
		/// Returns the wrapped element itself, so WCF code that receives it acts on the same object
		/// this wrapper changes.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.UdpBindingElement(UdpBindingElement udpBindingElement)
		{
			if (udpBindingElement == null)
			{
				return null;
			}
			return udpBindingElement._UdpBindingElement;
		}

		/// <summary>
		/// The casts to VallaRel.ClrObject keep this class's own conversions out of the null test;
		/// the hard cast throws InvalidCastException when the unwrapped value is not a
		/// UdpBindingElement.
		/// </summary>
		public static implicit operator UdpBindingElement(ClrObject rObject)
		{
			if (!((VallaRel.ClrObject)rObject == (VallaRel.ClrObject)null))
			{
				return new UdpBindingElement((System.ServiceModel.Configuration.UdpBindingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(UdpBindingElement udpBindingElement)
		{
			if (udpBindingElement == null)
			{
				return null;
			}
			return VallaRel.Common.ClrUtils.AsClrObject(udpBindingElement._UdpBindingElement);
		}

        #region Public Properties

        /// <summary>
        /// The setter performs no validation of its own, so callers get whatever the inner setter
        /// accepts or throws. The same applies to every settable property below.
        /// </summary>
        [DispId(0)]
        public int DuplicateMessageHistoryLength
		{
			get
			{
				 return _UdpBindingElement.DuplicateMessageHistoryLength;
			}
			set
			{
				_UdpBindingElement.DuplicateMessageHistoryLength = value;
			}
		}

		[DispId(1)]
		public long MaxBufferPoolSize
		{
			get
			{
				 return _UdpBindingElement.MaxBufferPoolSize;
			}
			set
			{
				_UdpBindingElement.MaxBufferPoolSize = value;
			}
		}

		[DispId(2)]
		public int MaxRetransmitCount
		{
			get
			{
				 return _UdpBindingElement.MaxRetransmitCount;
			}
			set
			{
				_UdpBindingElement.MaxRetransmitCount = value;
			}
		}

		[DispId(3)]
		public long MaxPendingMessagesTotalSize
		{
			get
			{
				 return _UdpBindingElement.MaxPendingMessagesTotalSize;
			}
			set
			{
				_UdpBindingElement.MaxPendingMessagesTotalSize = value;
			}
		}

		[DispId(4)]
		public long MaxReceivedMessageSize
		{
			get
			{
				 return _UdpBindingElement.MaxReceivedMessageSize;
			}
			set
			{
				_UdpBindingElement.MaxReceivedMessageSize = value;
			}
		}

		[DispId(5)]
		public string MulticastInterfaceId
		{
			get
			{
				 return _UdpBindingElement.MulticastInterfaceId;
			}
			set
			{
				_UdpBindingElement.MulticastInterfaceId = value;
			}
		}

		/// <summary>
		/// Only a getter is exposed, so the quotas element can be read through this wrapper but
		/// never replaced.
		/// </summary>
		[DispId(6)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas
		{
			get
			{
				 return _UdpBindingElement.ReaderQuotas;
			}
		}

		[DispId(7)]
		public Encoding TextEncoding
		{
			get
			{
				 return _UdpBindingElement.TextEncoding;
			}
			set
			{
				_UdpBindingElement.TextEncoding = value;
			}
		}

		[DispId(8)]
		public int TimeToLive
		{
			get
			{
				 return _UdpBindingElement.TimeToLive;
			}
			set
			{
				_UdpBindingElement.TimeToLive = value;
			}
		}

		[DispId(9)]
		public string Name
		{
			get
			{
				 return _UdpBindingElement.Name;
			}
			set
			{
				_UdpBindingElement.Name = value;
			}
		}

		/// <summary>
		/// The four timeouts are separate TimeSpan values, and each is passed through unchanged in
		/// both directions.
		/// </summary>
		[DispId(10)]
		public TimeSpan CloseTimeout
		{
			get
			{
				 return _UdpBindingElement.CloseTimeout;
			}
			set
			{
				_UdpBindingElement.CloseTimeout = value;
			}
		}

		[DispId(11)]
		public TimeSpan OpenTimeout
		{
			get
			{
				 return _UdpBindingElement.OpenTimeout;
			}
			set
			{
				_UdpBindingElement.OpenTimeout = value;
			}
		}

		[DispId(12)]
		public TimeSpan ReceiveTimeout
		{
			get
			{
				 return _UdpBindingElement.ReceiveTimeout;
			}
			set
			{
				_UdpBindingElement.ReceiveTimeout = value;
			}
		}

		[DispId(13)]
		public TimeSpan SendTimeout
		{
			get
			{
				 return _UdpBindingElement.SendTimeout;
			}
			set
			{
				_UdpBindingElement.SendTimeout = value;
			}
		}

		/// <summary>
		/// The lock collections have no setters; locking is changed through the returned
		/// collections or through LockItem.
		/// </summary>
		[DispId(14)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
				 return _UdpBindingElement.LockAttributes;
			}
		}

		[DispId(15)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				 return _UdpBindingElement.LockAllAttributesExcept;
			}
		}

		[DispId(16)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
				 return _UdpBindingElement.LockElements;
			}
		}

		[DispId(17)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				 return _UdpBindingElement.LockAllElementsExcept;
			}
		}

		[DispId(18)]
		public bool LockItem
		{
			get
			{
				 return _UdpBindingElement.LockItem;
			}
			set
			{
				_UdpBindingElement.LockItem = value;
			}
		}

		[DispId(19)]
		public ElementInformation ElementInformation
		{
			get
			{
				 return _UdpBindingElement.ElementInformation;
			}
		}

		[DispId(20)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				 return _UdpBindingElement.CurrentConfiguration;
			}
		}

        #endregion


        #region Public Methods

        /// <summary>
        /// Hands the binding to the inner element, which does all the work; this wrapper adds no
        /// step before or after the call.
        /// </summary>
        [DispId(21)]
		public void ApplyConfiguration(Binding binding)
		{
			_UdpBindingElement.ApplyConfiguration(binding);
		}

		[DispId(22)]
		public bool IsReadOnly()
		{
			 return _UdpBindingElement.IsReadOnly();
		}

		/// <summary>
		/// The comparison is made against the unwrapped form of the argument, and GetHashCode below
		/// delegates to the same inner element, so hashing agrees with this equality.
		/// </summary>
		[DispId(23)]
		public override bool Equals(object compareTo)
		{
			 return _UdpBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(24)]
		public bool Equals(ClrObject compareTo)
		{
			 return _UdpBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(25)]
		public override int GetHashCode()
		{
			 return _UdpBindingElement.GetHashCode();
		}

		[DispId(26)]
		public override string ToString()
		{
			 return _UdpBindingElement.ToString();
		}

        #endregion


        #region Cast Illusion

        [DispId(27)]
		public StandardBindingElement AsStandardBindingElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<StandardBindingElement>(_UdpBindingElement);
		}

		/// <summary>
		/// Each As method passes the same inner element to Wrap under a different wrapper type,
		/// giving the base-class and interface views that a C# cast on the inner type would give.
		/// </summary>
		[DispId(28)]
		public IBindingConfigurationElement AsIBindingConfigurationElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<IBindingConfigurationElement>(_UdpBindingElement);
		}

        #endregion

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and reports the inner element's type; callers holding this wrapper
        /// as object still get the wrapper class.
        /// </summary>
        [DispId(29)]
		public Type GetType()
		{
			return _UdpBindingElement.GetType();
		}

		/// <summary>
		/// Resolves to object.GetType, so it returns this wrapper class, not the inner type.
		/// </summary>
		[DispId(30)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(31)]
		public object Unwrap()
		{
			return _UdpBindingElement;
		}

		/// <summary>
		/// Pointer and ClrObject forms both come from the inner element, matching what Unwrap
		/// returns.
		/// </summary>
		[DispId(32)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_UdpBindingElement);
		}

		[DispId(33)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_UdpBindingElement);
		}

        #endregion IClrObject
    }
}
