/*
 * Wraps a WCF UdpBindingCollectionElement so it can be reached through the VallaRel IClrObject
 * surface, with one private inner element behind every forwarding member. Constructors adopt an
 * existing inner element, create a new one, or unwrap a GenericStandardBindingCollectionElement
 * wrapper into the concrete type. Implicit operators convert in both directions between this
 * wrapper, the inner type and ClrObject, and each of them turns null into null. Collection
 * properties are wrapped again through ClrUtils.Wrap on every read, and the remaining members
 * return the inner element's values as they are.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using System.Runtime.InteropServices;
using VallaRel.Text;

namespace VallaRel.ServiceModel.Configuration
{
	public class UdpBindingCollectionElement : IClrObject
	{
	    /// <summary>
	    /// The single element all members act on; the adopting constructor stores what it is given
	    /// without a null check, so a wrapper built around null throws NullReferenceException on
	    /// first member use.
	    /// </summary>
	    private System.ServiceModel.Configuration.UdpBindingCollectionElement _UdpBindingCollectionElement;

		public UdpBindingCollectionElement(System.ServiceModel.Configuration.UdpBindingCollectionElement udpBindingCollectionElement)
		{
			_UdpBindingCollectionElement = udpBindingCollectionElement;
			return;
		}

		public UdpBindingCollectionElement()
		{
			_UdpBindingCollectionElement = new System.ServiceModel.Configuration.UdpBindingCollectionElement();
		}

		/// <summary>
		/// UnWraps the base-class wrapper as the concrete WCF type, then chains to the adopting
		/// constructor, so the new wrapper holds whatever element UnWrap returns.
		/// </summary>
		public UdpBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.UdpBindingCollectionElement>(standardbindingcollectionelement))
		{
		}

		public static implicit operator UdpBindingCollectionElement(System.ServiceModel.Configuration.UdpBindingCollectionElement udpBindingCollectionElement)
		{
			if (udpBindingCollectionElement == null)
			{
				return null;
			}
			return new UdpBindingCollectionElement(udpBindingCollectionElement);
		}

		/// <summary>
		/// Hands back the inner element itself rather than a new one, so changes made through
		/// either reference are visible through the other.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.UdpBindingCollectionElement(UdpBindingCollectionElement udpBindingCollectionElement)
		{
			if (udpBindingCollectionElement == null)
			{
				return null;
			}
			return udpBindingCollectionElement._UdpBindingCollectionElement;
		}

		/// <summary>
		/// Both operands are cast to VallaRel.ClrObject so the null test binds to that type's
		/// equality rather than to the conversions declared here; a non-null value is unwrapped and
		/// hard-cast, which throws InvalidCastException if it holds another type.
		/// </summary>
		public static implicit operator UdpBindingCollectionElement(ClrObject rObject)
		{
			if (!((VallaRel.ClrObject)rObject == (VallaRel.ClrObject)null))
			{
				return new UdpBindingCollectionElement((System.ServiceModel.Configuration.UdpBindingCollectionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(UdpBindingCollectionElement udpBindingCollectionElement)
		{
			if (udpBindingCollectionElement == null)
			{
				return null;
			}
			return VallaRel.Common.ClrUtils.AsClrObject(udpBindingCollectionElement._UdpBindingCollectionElement);
		}

        #region Public Properties

        /// <summary>
        /// Late-bound COM callers reach members by these DispId numbers, so renumbering or reusing
        /// one changes which member such callers invoke.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings
		{
			get
			{
				return Common.ClrUtils.Wrap<GenericStandardBindingElementCollection>(_UdpBindingCollectionElement.Bindings);
			}
		}

		[DispId(1)]
		public Type BindingType
		{
			get
			{
				 return _UdpBindingCollectionElement.BindingType;
			}
		}

		[DispId(2)]
		public GenericReadOnlyCollection ConfiguredBindings
		{
			get
			{
				return Common.ClrUtils.Wrap<GenericReadOnlyCollection>(_UdpBindingCollectionElement.ConfiguredBindings);
			}
		}

		[DispId(3)]
		public string BindingName
		{
			get
			{
				 return _UdpBindingCollectionElement.BindingName;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
				 return _UdpBindingCollectionElement.LockAttributes;
			}
		}

		[DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				 return _UdpBindingCollectionElement.LockAllAttributesExcept;
			}
		}

		[DispId(6)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
				 return _UdpBindingCollectionElement.LockElements;
			}
		}

		[DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				 return _UdpBindingCollectionElement.LockAllElementsExcept;
			}
		}

		[DispId(8)]
		public bool LockItem
		{
			get
			{
				 return _UdpBindingCollectionElement.LockItem;
			}
			// Writes straight to the inner element; nothing is checked here.
			set
			{
				_UdpBindingCollectionElement.LockItem = value;
			}
		}

		[DispId(9)]
		public ElementInformation ElementInformation
		{
			get
			{
				 return _UdpBindingCollectionElement.ElementInformation;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				 return _UdpBindingCollectionElement.CurrentConfiguration;
			}
		}

        #endregion


        #region Public Methods

        [DispId(11)]
		public bool ContainsKey(string name)
		{
			 return _UdpBindingCollectionElement.ContainsKey(name);
		}

		[DispId(12)]
		public bool IsReadOnly()
		{
			 return _UdpBindingCollectionElement.IsReadOnly();
		}

		[DispId(13)]
		public override bool Equals(object compareTo)
		{
			 // The argument goes through UnwrapObject before the inner Equals is called, and
			 // GetHashCode below also delegates, so equality and hashing both follow the inner
			 // element's rules.
			 return _UdpBindingCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			 return _UdpBindingCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			 return _UdpBindingCollectionElement.GetHashCode();
		}

		[DispId(16)]
		public override string ToString()
		{
			 return _UdpBindingCollectionElement.ToString();
		}

        #endregion


        #region Cast Illusion

        [DispId(17)]
		public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
		{
			// Presents the same inner element under the base-class wrapper type, standing in for a
			// C# upcast.
			return Common.ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_UdpBindingCollectionElement);
		}

        #endregion

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and returns the inner element's runtime type; a call made through a
        /// variable typed object still runs object.GetType and returns the wrapper class.
        /// </summary>
        [DispId(18)]
		public Type GetType()
		{
			return _UdpBindingCollectionElement.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			// base.GetType here resolves to object.GetType, so the result is this wrapper class,
			// the reverse of what GetType above returns.
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _UdpBindingCollectionElement;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			// Both the pointer and the ClrObject are built from the inner element, not from this
			// wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_UdpBindingCollectionElement);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_UdpBindingCollectionElement);
		}

        #endregion IClrObject
    }
}
