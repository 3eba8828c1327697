/*
 * Wraps a WCF BaseAddressElement, the configuration entry that holds one base address string, so
 * it can be handled through VallaRel types and late-bound calls. One private field holds the inner
 * element. Each property and method forwards to it, reaching ConfigurationElement members through
 * an upcast. Implicit conversions move between the wrapper, the inner element and ClrObject, and
 * each maps null to null. Each public property and method has a fixed DispId.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Configuration
{
        public class BaseAddressElement: IClrObject
        {
                #pragma warning disable
                /// <summary>
                /// The inner element. All state, including the address, lives here and not in the
                /// wrapper.
                /// </summary>
                private System.ServiceModel.Configuration.BaseAddressElement _BaseAddressElement;

                #pragma warning restore

                /// <summary>
                /// Stores the element without a null check. A null leaves the forwarding members
                /// throwing NullReferenceException when used.
                /// </summary>
                public BaseAddressElement(System.ServiceModel.Configuration.BaseAddressElement baseAddressElement)
                {
                        _BaseAddressElement = baseAddressElement;
                }

                public BaseAddressElement()
                {
                        _BaseAddressElement = new System.ServiceModel.Configuration.BaseAddressElement();
                }

                /// <summary>
                /// Accepts the element already wrapped as a general VallaRel ConfigurationElement
                /// and extracts it with ClrUtils.UnWrap as a BaseAddressElement.
                /// </summary>
                public BaseAddressElement(VallaRel.Configuration.ConfigurationElement configurationelement)
                    : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BaseAddressElement>(configurationelement))
                {
                }

                /// <summary>
                /// Null stays null instead of becoming a wrapper around null.
                /// </summary>
                public static implicit operator BaseAddressElement(System.ServiceModel.Configuration.BaseAddressElement baseAddressElement)
                {
                        if (baseAddressElement != null)
                                return new BaseAddressElement(baseAddressElement);
                        return null;
                }

                public static implicit operator System.ServiceModel.Configuration.BaseAddressElement(BaseAddressElement baseAddressElement)
                {
                        if (baseAddressElement != null)
                                return baseAddressElement._BaseAddressElement;
                        return null;
                }

                /// <summary>
                /// The unwrapped value is cast to BaseAddressElement, so a ClrObject holding
                /// another type throws at conversion.
                /// </summary>
                public static implicit operator BaseAddressElement(ClrObject rObject)
                {
                        if (rObject != null)
                                return new BaseAddressElement((System.ServiceModel.Configuration.BaseAddressElement)ClrUtils.UnwrapObject(rObject));
                        return null;
                }

                public static implicit operator ClrObject(BaseAddressElement baseAddressElement)
                {
                        if (baseAddressElement != null)
                                return ClrUtils.AsClrObject(baseAddressElement._BaseAddressElement);
                        return null;
                }

		/// <summary>
		/// The address is a plain string passed straight through in both directions. The wrapper
		/// does no parsing or validation, so any checks are the inner element's.
		/// </summary>
		[DispId(0)]		public System.String BaseAddress
		{
			get
			{
				return _BaseAddressElement.BaseAddress;
			}
			set
			{
				_BaseAddressElement.BaseAddress = value;
			}
		}


		/// <summary>
		/// Lock collections are converted to the VallaRel wrapper type by cast, in the same way as
		/// the other lock properties.
		/// </summary>
		[DispId(1)]		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_BaseAddressElement).LockAttributes;
			}
		}


		[DispId(2)]		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_BaseAddressElement).LockAllAttributesExcept;
			}
		}


		[DispId(3)]		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_BaseAddressElement).LockElements;
			}
		}


		[DispId(4)]		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_BaseAddressElement).LockAllElementsExcept;
			}
		}


		[DispId(5)]		public System.Boolean LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)_BaseAddressElement).LockItem;
			}
			set
			{
				((System.Configuration.ConfigurationElement)_BaseAddressElement).LockItem = value;
			}
		}


		[DispId(6)]		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_BaseAddressElement).ElementInformation;
			}
		}


		[DispId(7)]		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_BaseAddressElement).CurrentConfiguration;
			}
		}


		/// <summary>
		/// Answered by the inner element through its ConfigurationElement base.
		/// </summary>
		[DispId(8)]		public System.Boolean IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)_BaseAddressElement).IsReadOnly();
		}


		/// <summary>
		/// Compares the inner element with the unwrapped argument. GetHashCode below also comes
		/// from the inner element, so the two agree for the same inner instance.
		/// </summary>
		[DispId(9)]		public override System.Boolean Equals( System.Object compareTo)
		{
			return ((object)_BaseAddressElement).Equals( ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(10)]		public System.Boolean Equals( ClrObject compareTo)
		{
			return ((object)_BaseAddressElement).Equals( ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(11)]		public override System.Int32 GetHashCode()
		{
			return ((object)_BaseAddressElement).GetHashCode();
		}


		[DispId(12)]		public override System.String ToString()
		{
			return ((object)_BaseAddressElement).ToString();
		}


		/// <summary>
		/// Wraps the same inner element as a general VallaRel ConfigurationElement, the counterpart
		/// of the constructor that accepts one.
		/// </summary>
		[DispId(13)]		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_BaseAddressElement);
		}


		/// <summary>
		/// Reports the inner element's type. The method is declared with new, so a call through an
		/// object reference gets the wrapper's type instead.
		/// </summary>
		[DispId(14)]		public new VallaRel.Type GetType()
		{
			return ((object)_BaseAddressElement).GetType();
		}


		/// <summary>
		/// base.GetType() returns this wrapper class's type, not the inner element's type.
		/// </summary>
		[DispId(15)]		public System.Type GetWrappedType()
		{
			return base.GetType();
		}


		/// <summary>
		/// Returns the inner element itself, the same reference the implicit conversion yields.
		/// </summary>
		[DispId(16)]		public object Unwrap()
		{
			return _BaseAddressElement;
		}


		[DispId(17)]		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BaseAddressElement);
		}


		[DispId(18)]		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BaseAddressElement);
		}
	}
}
