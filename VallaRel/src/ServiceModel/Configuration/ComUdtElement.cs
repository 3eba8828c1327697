/*
 * Exposes a WCF ComUdtElement configuration element to COM callers by holding one framework
 * instance and forwarding its properties and methods to it. A wrapper is built around an existing
 * element, a new element, or the element unwrapped from a ClrObject or a VallaRel
 * ConfigurationElement, and the reverse conversions hand back the held instance. Framework results
 * that have VallaRel counterparts, such as the lock collections and the current configuration, are
 * cast to those types on the way out.
 */
namespace VallaRel.ServiceModel.Configuration
{
	using VallaRel.Common;

	using System;
	using System.ServiceModel;
	using System.ServiceModel.Configuration;
	using System.Runtime.InteropServices;
	using VallaRel.Configuration;

	public class ComUdtElement : IClrObject
	{

		/// <summary>
		/// The single wrapped framework element; only the constructors assign it, and every member
		/// except GetWrappedType reads it.
		/// </summary>
		private System.ServiceModel.Configuration.ComUdtElement _ComUdtElement = null;

		/// <summary>
		/// Stores the reference without copying, so changes made through this wrapper are seen by
		/// other holders of the same instance; a null argument is stored as is and later member
		/// calls then throw NullReferenceException.
		/// </summary>
		public ComUdtElement(System.ServiceModel.Configuration.ComUdtElement comUdtElement)
		{
                        this._ComUdtElement = comUdtElement;
                }

                public ComUdtElement()
		{
                        this._ComUdtElement = new System.ServiceModel.Configuration.ComUdtElement( );
                }

		public ComUdtElement(string typeDefID)
		{
                        this._ComUdtElement = new System.ServiceModel.Configuration.ComUdtElement( typeDefID );
                }

		/// <summary>
		/// Chains to the wrapping constructor, so its null behaviour applies to whatever
		/// ClrUtils.UnWrap returns.
		/// </summary>
		public ComUdtElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComUdtElement>(configurationelement))
		{
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper around null; each non-null conversion
		/// allocates a new wrapper, so reference comparisons between two conversions of one element
		/// fail.
		/// </summary>
		public static implicit operator ComUdtElement(System.ServiceModel.Configuration.ComUdtElement comUdtElement)
		{
			return comUdtElement == null ? null : new ComUdtElement(comUdtElement);
		}

		public static implicit operator System.ServiceModel.Configuration.ComUdtElement(ComUdtElement comUdtElement)
		{
			return comUdtElement == null ? null : ((ComUdtElement)comUdtElement)._ComUdtElement;
		}

		public static implicit operator ComUdtElement(ClrObject rObject)
		{
			// The null is cast to ClrObject so the comparison uses that type's equality; an
			// unwrapped value that is not a framework ComUdtElement makes the cast throw
			// InvalidCastException.
			return (rObject == (ClrObject)null) ? (ComUdtElement)null : new ComUdtElement((System.ServiceModel.Configuration.ComUdtElement)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ComUdtElement comUdtElement)
		{
			return comUdtElement == null ? null : ClrUtils.AsClrObject(((ComUdtElement)comUdtElement)._ComUdtElement);
		}

		/// <summary>
		/// DispId values number the members from 0 in declaration order, and COM clients that bind
		/// by these numbers depend on them staying fixed when members are added or moved.
		/// </summary>
		[DispId(0)]
		public String Name
		{
			get
			{
				return _ComUdtElement.Name;
			}

			set
			{
				_ComUdtElement.Name = value;
			}
		}

		[DispId(1)]
		public String TypeLibID
		{
			get
			{
				return _ComUdtElement.TypeLibID;
			}

			set
			{
				_ComUdtElement.TypeLibID = value;
			}
		}

		[DispId(2)]
		public String TypeLibVersion
		{
			get
			{
				return _ComUdtElement.TypeLibVersion;
			}

			set
			{
				_ComUdtElement.TypeLibVersion = value;
			}
		}

		[DispId(3)]
		public String TypeDefID
		{
			get
			{
				return _ComUdtElement.TypeDefID;
			}

			set
			{
				_ComUdtElement.TypeDefID = value;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAttributes
		{
			get
			{
				// The framework lock collection is cast to the VallaRel
				// ConfigurationLockCollection type before it is returned; the other lock
				// properties, ElementInformation and CurrentConfiguration follow the same pattern.
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComUdtElement).LockAttributes;
			}
		}

		[DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComUdtElement).LockAllAttributesExcept;
			}
		}

		[DispId(6)]
		public ConfigurationLockCollection LockElements
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComUdtElement).LockElements;
			}
		}

		[DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComUdtElement).LockAllElementsExcept;
			}
		}

		[DispId(8)]
		public Boolean LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)_ComUdtElement).LockItem;
			}

			set
			{
				((System.Configuration.ConfigurationElement)_ComUdtElement).LockItem = value;
			}
		}

		[DispId(9)]
		public ElementInformation ElementInformation
		{
			get
			{
				return (ElementInformation)((System.Configuration.ConfigurationElement)_ComUdtElement).ElementInformation;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_ComUdtElement).CurrentConfiguration;
			}

		}

		[DispId(11)]
		public Boolean IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)_ComUdtElement).IsReadOnly();
		}

		[DispId(12)]
		public override Boolean Equals(Object compareTo)
		{
			// compareTo passes through ClrUtils.UnwrapObject and the result follows the held
			// element's own Equals, which GetHashCode below mirrors by also delegating to the held
			// element.
			return ((Object)_ComUdtElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(13)]
		public Boolean Equals(ClrObject compareTo)
		{
			return ((Object)_ComUdtElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(14)]
		public override Int32 GetHashCode()
		{
			return ((Object)_ComUdtElement).GetHashCode();
		}

		[DispId(15)]
		public override String ToString()
		{
			return ((Object)_ComUdtElement).ToString();
		}

		[DispId(16)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ComUdtElement);
		}

		[DispId(17)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType with new and returns the runtime type of the held framework
			// element, while GetWrappedType reports the wrapper's own runtime type through
			// base.GetType.
			return (Type)((Object)_ComUdtElement).GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(19)]
		public Object Unwrap()
		{
			return this._ComUdtElement;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ComUdtElement);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ComUdtElement);
		}

    }
}
