/*
 * Wraps a WCF UdpRetransmissionSettingsElement, which holds retransmission delay bounds and retry
 * counts, behind the VallaRel IClrObject pattern. Each wrapper holds one private inner element,
 * and its properties read and write that element directly without checks. Constructors adopt an
 * element, create a default one, or unwrap a ServiceModelConfigurationElement wrapper into the
 * concrete type. Implicit operators convert between this wrapper, the WCF type and ClrObject, and
 * each of them turns null into null. AsServiceModelConfigurationElement offers the base-class view
 * in place of a C# cast.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
	public class UdpRetransmissionSettingsElement : IClrObject
    {
	    /// <summary>
	    /// Every member reads or writes this one element; it is stored without a null check, so a
	    /// wrapper built around null fails on first member use.
	    /// </summary>
	    private System.ServiceModel.Configuration.UdpRetransmissionSettingsElement _UdpRetransmissionSettingsElement;

		public UdpRetransmissionSettingsElement(System.ServiceModel.Configuration.UdpRetransmissionSettingsElement udpRetransmissionSettingsElement)
		{
			_UdpRetransmissionSettingsElement = udpRetransmissionSettingsElement;
			return;
		}

		public UdpRetransmissionSettingsElement()
		{
			_UdpRetransmissionSettingsElement = new System.ServiceModel.Configuration.UdpRetransmissionSettingsElement();
		}

		/// <summary>
		/// UnWraps the base-class wrapper as the concrete settings type and chains to the adopting
		/// constructor, so both wrappers refer to the element UnWrap returns.
		/// </summary>
		public UdpRetransmissionSettingsElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.UdpRetransmissionSettingsElement>(servicemodelconfigurationelement))
		{
		}

		/// <summary>
		/// A null WCF element gives a null wrapper, never a wrapper whose inner element is null.
		/// </summary>
		public static implicit operator UdpRetransmissionSettingsElement(System.ServiceModel.Configuration.UdpRetransmissionSettingsElement udpRetransmissionSettingsElement)
		{
			if (udpRetransmissionSettingsElement == null)
			{
				return null;
			}
			return new UdpRetransmissionSettingsElement(udpRetransmissionSettingsElement);
		}

		public static implicit operator System.ServiceModel.Configuration.UdpRetransmissionSettingsElement(UdpRetransmissionSettingsElement udpRetransmissionSettingsElement)
		{
			if (udpRetransmissionSettingsElement == null)
			{
				return null;
			}
			return udpRetransmissionSettingsElement._UdpRetransmissionSettingsElement;
		}

		/// <summary>
		/// Casting both operands to VallaRel.ClrObject keeps this class's conversions out of the
		/// null test; a non-null ClrObject is unwrapped and hard-cast, throwing
		/// InvalidCastException if it holds another type.
		/// </summary>
		public static implicit operator UdpRetransmissionSettingsElement(ClrObject rObject)
		{
			if (!((VallaRel.ClrObject)rObject == (VallaRel.ClrObject)null))
			{
				return new UdpRetransmissionSettingsElement((System.ServiceModel.Configuration.UdpRetransmissionSettingsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(UdpRetransmissionSettingsElement udpRetransmissionSettingsElement)
		{
			if (udpRetransmissionSettingsElement == null)
			{
				return null;
			}
			return VallaRel.Common.ClrUtils.AsClrObject(udpRetransmissionSettingsElement._UdpRetransmissionSettingsElement);
		}

        #region Public Properties

        /// <summary>
        /// DelayLowerBound and DelayUpperBound are set independently; nothing here compares them,
        /// so setting one never changes the other.
        /// </summary>
        [DispId(0)]
        public TimeSpan DelayLowerBound
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.DelayLowerBound;
			}
			set
			{
				_UdpRetransmissionSettingsElement.DelayLowerBound = value;
			}
		}

		[DispId(1)]
		public TimeSpan DelayUpperBound
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.DelayUpperBound;
			}
			set
			{
				_UdpRetransmissionSettingsElement.DelayUpperBound = value;
			}
		}

		/// <summary>
		/// Passed straight through; this wrapper does not relate it to either delay bound.
		/// </summary>
		[DispId(2)]
		public TimeSpan MaxDelayPerRetransmission
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.MaxDelayPerRetransmission;
			}
			set
			{
				_UdpRetransmissionSettingsElement.MaxDelayPerRetransmission = value;
			}
		}

		/// <summary>
		/// Multicast and unicast retransmit counts are separate settings, each forwarded unchanged
		/// to the inner element.
		/// </summary>
		[DispId(3)]
		public int MaxMulticastRetransmitCount
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.MaxMulticastRetransmitCount;
			}
			set
			{
				_UdpRetransmissionSettingsElement.MaxMulticastRetransmitCount = value;
			}
		}

		[DispId(4)]
		public int MaxUnicastRetransmitCount
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.MaxUnicastRetransmitCount;
			}
			set
			{
				_UdpRetransmissionSettingsElement.MaxUnicastRetransmitCount = value;
			}
		}

		/// <summary>
		/// The lock collections are exposed read-only; LockItem below is the only lock setting that
		/// can be assigned through this wrapper.
		/// </summary>
		[DispId(5)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.LockAttributes;
			}
		}

		[DispId(6)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.LockAllAttributesExcept;
			}
		}

		[DispId(7)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.LockElements;
			}
		}

		[DispId(8)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.LockAllElementsExcept;
			}
		}

		/// <summary>
		/// The setter writes straight to the inner element, with no check made here.
		/// </summary>
		[DispId(9)]
		public bool LockItem
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.LockItem;
			}
			set
			{
				_UdpRetransmissionSettingsElement.LockItem = value;
			}
		}

		[DispId(10)]
		public ElementInformation ElementInformation
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.ElementInformation;
			}
		}

		[DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				 return _UdpRetransmissionSettingsElement.CurrentConfiguration;
			}
		}

        #endregion


        #region Public Methods

        /// <summary>
        /// Reports the inner element's read-only state; the setters above do not consult it
        /// themselves.
        /// </summary>
        [DispId(12)]
		public bool IsReadOnly()
		{
			 return _UdpRetransmissionSettingsElement.IsReadOnly();
		}

		[DispId(13)]
		public override bool Equals(object compareTo)
		{
			 return _UdpRetransmissionSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// The ClrObject is unwrapped before the inner Equals runs, so the comparison is made on
		/// the unwrapped value, the same way as the object overload.
		/// </summary>
		[DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			 return _UdpRetransmissionSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Delegates to the inner element so hashing stays consistent with the delegated Equals.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode()
		{
			 return _UdpRetransmissionSettingsElement.GetHashCode();
		}

		[DispId(16)]
		public override string ToString()
		{
			 return _UdpRetransmissionSettingsElement.ToString();
		}

        #endregion


        #region Cast Illusion

        /// <summary>
        /// Passes the same inner element to Wrap under the base-class wrapper type, standing in for
        /// an upcast.
        /// </summary>
        [DispId(17)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(_UdpRetransmissionSettingsElement);
		}

        #endregion

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and returns the inner element's type; a call made through an
        /// object-typed reference still returns the wrapper class.
        /// </summary>
        [DispId(18)]
		public Type GetType()
		{
			return _UdpRetransmissionSettingsElement.GetType();
		}

		/// <summary>
		/// Resolves to object.GetType and so returns this wrapper class.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner element itself, the same object the implicit conversion to the WCF
		/// type gives.
		/// </summary>
		[DispId(20)]
		public object Unwrap()
		{
			return _UdpRetransmissionSettingsElement;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_UdpRetransmissionSettingsElement);
		}

		/// <summary>
		/// Built from the inner element, not from this wrapper, as AsPointer is.
		/// </summary>
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_UdpRetransmissionSettingsElement);
		}

        #endregion IClrObject
    }
}
