/*
 * Wraps a System.ServiceModel.Configuration.BinaryMessageEncodingElement so callers in the
 * VallaRel namespace can use it through VallaRel types, an IClrObject view and DispId-numbered
 * members. Every property and method forwards to the one held element. Where a member is declared
 * on a base class such as BindingElementExtensionElement, ServiceModelExtensionElement or
 * ConfigurationElement, the element is first cast to that class, and results like lock collections
 * and element information are cast into their VallaRel counterparts. Implicit operators convert
 * between the wrapper, the held type and ClrObject, and each of them turns null into null.
 * Equality, hashing and text all come from the held element, not from the wrapper.
 */
using VallaRel.Common;
using System;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Collections.Generic;
using Microsoft;
using VallaRel.Collections.Specialized;
using System.CodeDom.Compiler;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using System.Linq;

using System.Linq.Expressions;
using VallaRel.IO;
using System.Configuration;


using System.Runtime.InteropServices;
using VallaRel.IO;


using System.Configuration;
using System.Web.Configuration;
using System.Xml.Serialization;
using System.Security;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;

namespace VallaRel.ServiceModel.Configuration
{
	[global::System.Serializable]
	public class BinaryMessageEncodingElement : IClrObject
	{		
		/// <summary>
		/// The held element. Constructors assign it, every member reads or writes through it, and
		/// no member replaces it after construction.
		/// </summary>
		private System.ServiceModel.Configuration.BinaryMessageEncodingElement _BinaryMessageEncodingElement;
		
		#region Constructors
		
		/// <summary>
		/// Stores the reference as given rather than a copy. Settings changed through this wrapper
		/// therefore show up on every other reference to the same element, and the other way round.
		/// </summary>
		public BinaryMessageEncodingElement (System.ServiceModel.Configuration.BinaryMessageEncodingElement binaryMessageEncodingElement)
		{
			_BinaryMessageEncodingElement = binaryMessageEncodingElement;
		}
		
		/// <summary>
		/// Starts from a new element built by its parameterless constructor. Pool sizes, session
		/// size, quotas and compression format begin at whatever defaults that type gives them.
		/// </summary>
		public BinaryMessageEncodingElement()
		{
			_BinaryMessageEncodingElement = new System.ServiceModel.Configuration.BinaryMessageEncodingElement();
		}
		
		/// <summary>
		/// Gets the System element out of a VallaRel BindingElementExtensionElement wrapper with
		/// ClrUtils.UnWrap. It then chains to the constructor above, which holds that result.
		/// </summary>
		public BinaryMessageEncodingElement(VallaRel.ServiceModel.Configuration.BindingElementExtensionElement bindingelementextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BinaryMessageEncodingElement>(bindingelementextensionelement))
		{
			
		}
		#endregion
		
		#region Conversion Operators
		
		/// <summary>
		/// Each conversion allocates a new wrapper rather than reusing one. A null element maps to
		/// a null wrapper, never to a wrapper around null.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Configuration.BinaryMessageEncodingElement(System.ServiceModel.Configuration.BinaryMessageEncodingElement binaryMessageEncodingElement)
		{
			if (binaryMessageEncodingElement != null)
			{
				return new VallaRel.ServiceModel.Configuration.BinaryMessageEncodingElement(binaryMessageEncodingElement);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Returns the held element itself, so no object is built; a null wrapper converts to null.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.BinaryMessageEncodingElement(VallaRel.ServiceModel.Configuration.BinaryMessageEncodingElement binaryMessageEncodingElement)
		{
			if (binaryMessageEncodingElement != null)
			{
				return binaryMessageEncodingElement._BinaryMessageEncodingElement;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// A null ClrObject yields null without calling ClrUtils. Otherwise the value from
        /// ClrUtils.UnwrapObject is cast to the held type and wrapped in a new instance.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.BinaryMessageEncodingElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ServiceModel.Configuration.BinaryMessageEncodingElement((System.ServiceModel.Configuration.BinaryMessageEncodingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else 
            {
                return null;
            }
        }

        /// <summary>
        /// The ClrObject is built from the held element, not from the wrapper, so the wrapper layer
        /// is not part of what it carries; null stays null.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.BinaryMessageEncodingElement binaryMessageEncodingElement)
        {
            if (binaryMessageEncodingElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(binaryMessageEncodingElement._BinaryMessageEncodingElement);
            }
            else 
            {
                return null;
            }
        }
		
		#endregion
		#region Instance Properties
		
		/// <summary>
		/// Implements: public virtual System.Type BindingElementType { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Type BindingElementType
		{
			get
			{
                // The member is virtual, so reading it through the base-class cast still runs the
                // held type's own override.
                return (((System.ServiceModel.Configuration.BindingElementExtensionElement)_BinaryMessageEncodingElement).BindingElementType);
			}
		}
		
		/// <summary>
		/// Implements: public int MaxReadPoolSize { get; set; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int MaxReadPoolSize
		{
			get
			{
                return ((this._BinaryMessageEncodingElement.MaxReadPoolSize));
			}
			set
			{
				// The value goes straight into the held element. Any range check is the one the
				// held type applies, because this wrapper adds none; the write-pool and
				// session-size setters below work the same way.
				this._BinaryMessageEncodingElement.MaxReadPoolSize = value;
			}
		}
		
		/// <summary>
		/// Implements: public int MaxWritePoolSize { get; set; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public int MaxWritePoolSize
		{
			get
			{
                return ((this._BinaryMessageEncodingElement.MaxWritePoolSize));
			}
			set
			{
				this._BinaryMessageEncodingElement.MaxWritePoolSize = value;
			}
		}
		
		/// <summary>
		/// Implements: public int MaxSessionSize { get; set; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int MaxSessionSize
		{
			get
			{
                return ((this._BinaryMessageEncodingElement.MaxSessionSize));
			}
			set
			{
				this._BinaryMessageEncodingElement.MaxSessionSize = value;
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement ReaderQuotas { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement ReaderQuotas
		{
			get
			{
                // The System value is read afresh on each call. The cast to the VallaRel quotas
                // type relies on a conversion declared by that VallaRel type, because a System
                // type cannot derive from it.
                return ((VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement) (_BinaryMessageEncodingElement.ReaderQuotas));
			}
		}
		
		/// <summary>
		/// Implements: public System.ServiceModel.Channels.CompressionFormat CompressionFormat { get; set; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.ServiceModel.Channels.CompressionFormat CompressionFormat
		{
			get
			{
                return ((this._BinaryMessageEncodingElement.CompressionFormat));
			}
			set
			{
				// Uses the System enum directly rather than a VallaRel counterpart, so callers
				// pass System.ServiceModel.Channels.CompressionFormat values.
				this._BinaryMessageEncodingElement.CompressionFormat = value;
			}
		}
		
		/// <summary>
		/// Implements: public string ConfigurationElementName { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string ConfigurationElementName
		{
			get
			{
                // Read through ServiceModelExtensionElement, the class that declares this name.
                return (((System.ServiceModel.Configuration.ServiceModelExtensionElement)_BinaryMessageEncodingElement).ConfigurationElementName);
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
                // This and the three lock getters that follow read from the ConfigurationElement
                // base. Each casts the result to the VallaRel lock collection through a conversion
                // declared on that type.
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).LockAttributes));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).LockAllAttributesExcept));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockElements { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).LockElements));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).LockAllElementsExcept));
			}
		}
		
		/// <summary>
		/// Implements: public bool LockItem { get; set; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool LockItem
		{
			get
			{
                return ((((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).LockItem));
			}
			// The write goes to the ConfigurationElement base of the held element, the same place
			// the getter reads from.
			set
			{
				((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).LockItem = value;
			}
		}
		
		/// <summary>
		/// Implements: public virtual VallaRel.Configuration.ElementInformation ElementInformation { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
                return ((VallaRel.Configuration.ElementInformation) (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).ElementInformation));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.Configuration CurrentConfiguration { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
                // The cast to the VallaRel Configuration type depends on a conversion declared by
                // that type, as with the lock collections.
                return ((VallaRel.Configuration.Configuration) (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).CurrentConfiguration));
			}
		}
		#endregion
		#region Instance Methods
		
		/// <summary>
		/// Implements: public virtual void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			((System.ServiceModel.Configuration.BindingElementExtensionElement)_BinaryMessageEncodingElement).ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}
		
		/// <summary>
		/// Implements: public virtual void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
		{
			((System.ServiceModel.Configuration.ServiceModelExtensionElement)_BinaryMessageEncodingElement).CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}
		
		/// <summary>
		/// Implements: public bool IsReadOnly()
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public bool IsReadOnly()
		{
            // Reports the held element's own read-only state, so the wrapper never differs from
            // it.
            return (((System.Configuration.ConfigurationElement)_BinaryMessageEncodingElement).IsReadOnly());
		}
		
		/// <summary>
		/// Implements: public override bool Equals(object compareTo)
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public override bool Equals(object compareTo)
		{
            // Compares the held element with whatever ClrUtils.UnwrapObject returns for the
            // argument, so the result rests on the held type's equality.
            return (((object)_BinaryMessageEncodingElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		
		/// <summary>
		/// Implements: public bool Equals(ClrObject compareTo)
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public bool Equals(ClrObject compareTo)
		{
            // The compiler picks this overload when the argument's static type is ClrObject; it
            // takes the same unwrap-and-compare path as the object overload.
            return (((object)_BinaryMessageEncodingElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		
		/// <summary>
		/// Implements: public override int GetHashCode()
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public override int GetHashCode()
		{
            // Hashes the held element, the same object Equals compares, so the two stay
            // consistent.
            return (((object)_BinaryMessageEncodingElement).GetHashCode());
		}
		
		/// <summary>
		/// Implements: public override string ToString()
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString()
		{
            // The text comes from the held element, not from the wrapper type.
            return (((object)_BinaryMessageEncodingElement).ToString());
		}
		
		/// <summary>
		/// Implements: public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement()
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement()
		{
            // Wraps the same held element as a BindingElementExtensionElement with ClrUtils.Wrap,
            // the reverse of the third constructor.
            return (VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_BinaryMessageEncodingElement));
		}
        #endregion
		#region Boiler Plate
		
		[System.Runtime.InteropServices.DispId(22)]
		new public VallaRel.Type GetType()
		{
			// Hides object.GetType with new and reports the held element's runtime type. A call
			// through an object-typed reference still reaches object.GetType and reports the
			// wrapper's own type instead.
			return ((System.Type) ((object) _BinaryMessageEncodingElement).GetType());
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public System.Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the wrapper class's own runtime type
			// rather than the held element's.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public object Unwrap()
		{
			// Returns the held reference itself, so changes made through it are seen by this
			// wrapper.
			return _BinaryMessageEncodingElement;			
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public IntPtr AsPointer()
		{
            return (VallaRel.Common.ClrUtils.AsPointer(_BinaryMessageEncodingElement));
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject AsClrObject()
		{
            // Gives the same result as the implicit ClrObject conversion for a non-null wrapper,
            // without that operator's null check.
            return (VallaRel.Common.ClrUtils.AsClrObject(_BinaryMessageEncodingElement));
		}
		#endregion
		
	}
}
