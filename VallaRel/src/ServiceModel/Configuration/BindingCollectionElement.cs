/*
 * Wraps a System.ServiceModel.Configuration.BindingCollectionElement so VallaRel callers can read
 * it through VallaRel types, an IClrObject view and DispId-numbered members. Each property and
 * method forwards to the one held element. Lock, element-information and configuration members go
 * through its ConfigurationElement base, and their results are cast to VallaRel counterparts,
 * while ConfiguredBindings is wrapped with ClrUtils.Wrap. Implicit operators convert between the
 * wrapper, the held type and ClrObject, mapping null to null. Unlike the encoding element wrapper,
 * there is no parameterless constructor, so every instance starts from an existing element.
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
	/// <summary>
	/// System.ServiceModel.Configuration.BindingCollectionElement
	/// </summary>
	[global::System.Serializable]
	public class BindingCollectionElement : IClrObject
	{
		/// <summary>
		/// The held element. Constructors assign it, every member reads through it, and no member
		/// replaces it afterwards.
		/// </summary>
		private System.ServiceModel.Configuration.BindingCollectionElement _BindingCollectionElement;
		
		#region Constructors
		
		/// <summary>
		/// Holds the reference as given, so the wrapper and the caller refer to one element.
		/// </summary>
		public BindingCollectionElement (System.ServiceModel.Configuration.BindingCollectionElement bindingCollectionElement)
		{
			_BindingCollectionElement = bindingCollectionElement;
		}
		
		/// <summary>
		/// Gets the System element out of a VallaRel ConfigurationElement wrapper with
		/// ClrUtils.UnWrap, then chains to the constructor above.
		/// </summary>
		public BindingCollectionElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BindingCollectionElement>(configurationelement))
		{
			
		}
		#endregion
		#region Conversion Operators
		
		/// <summary>
		/// Builds a new wrapper on every conversion; a null element gives null, never a wrapper
		/// around null.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Configuration.BindingCollectionElement(System.ServiceModel.Configuration.BindingCollectionElement bindingCollectionElement)
		{
			if (bindingCollectionElement != null)
			{
				return new VallaRel.ServiceModel.Configuration.BindingCollectionElement(bindingCollectionElement);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Returns the held element itself, so no object is built; a null wrapper converts to null.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.BindingCollectionElement(VallaRel.ServiceModel.Configuration.BindingCollectionElement bindingCollectionElement)
		{
			if (bindingCollectionElement != null)
			{
				return bindingCollectionElement._BindingCollectionElement;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// A null ClrObject gives null without calling ClrUtils. Otherwise the value from
        /// ClrUtils.UnwrapObject is cast to the held type and wrapped.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Configuration.BindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ServiceModel.Configuration.BindingCollectionElement((System.ServiceModel.Configuration.BindingCollectionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else 
            {
                return null;
            }
        }

        /// <summary>
        /// The ClrObject is made from the held element rather than from this wrapper; null stays
        /// null.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.BindingCollectionElement bindingCollectionElement)
        {
            if (bindingCollectionElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(bindingCollectionElement._BindingCollectionElement);
            }
            else 
            {
                return null;
            }
        }
		
		#endregion
		#region Instance Properties
		
		/// <summary>
		/// Implements: public string BindingName { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string BindingName
		{
			get
			{
                return ((this._BindingCollectionElement.BindingName));
			}
		}
		
		/// <summary>
		/// Implements: public virtual System.Type BindingType { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Type BindingType
		{
			get
			{
                // The member is virtual, so the held element's concrete class supplies the type.
                // The cast to System.Type leaves the value as it is.
                return ((System.Type) (_BindingCollectionElement.BindingType));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
		{
			get
			{
                // ClrUtils.Wrap puts the held element's ConfiguredBindings into a VallaRel
                // GenericReadOnlyCollection, read again on each call rather than cached.
                return (VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_BindingCollectionElement.ConfiguredBindings));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
                // This and the three lock getters after it cast the ConfigurationElement result to
                // the VallaRel lock collection by a conversion declared on that type.
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BindingCollectionElement).LockAttributes));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BindingCollectionElement).LockAllAttributesExcept));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockElements { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BindingCollectionElement).LockElements));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
                return ((VallaRel.Configuration.ConfigurationLockCollection) (((System.Configuration.ConfigurationElement)_BindingCollectionElement).LockAllElementsExcept));
			}
		}
		
		/// <summary>
		/// Implements: public bool LockItem { get; set; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
		{
			get
			{
                return ((((System.Configuration.ConfigurationElement)_BindingCollectionElement).LockItem));
			}
			// Writes the lock flag on the ConfigurationElement base of the held element, the same
			// place the getter reads from.
			set
			{
				((System.Configuration.ConfigurationElement)_BindingCollectionElement).LockItem = value;
			}
		}
		
		/// <summary>
		/// Implements: public virtual VallaRel.Configuration.ElementInformation ElementInformation { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
                // The member is virtual, so the held element's own implementation runs despite the
                // cast to ConfigurationElement.
                return ((VallaRel.Configuration.ElementInformation) (((System.Configuration.ConfigurationElement)_BindingCollectionElement).ElementInformation));
			}
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.Configuration CurrentConfiguration { get; }
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
                return ((VallaRel.Configuration.Configuration) (((System.Configuration.ConfigurationElement)_BindingCollectionElement).CurrentConfiguration));
			}
		}
		#endregion
		#region Instance Methods
		
		/// <summary>
		/// Implements: public virtual bool ContainsKey(string name)
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public bool ContainsKey(string name)
		{
            // The name goes unchanged to the held element, so lookup rules and the handling of an
            // unknown or null name are the held type's.
            return (_BindingCollectionElement.ContainsKey(name));
		}
		
		/// <summary>
		/// Implements: public bool IsReadOnly()
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool IsReadOnly()
		{
            // Reports the held element's read-only state directly.
            return (((System.Configuration.ConfigurationElement)_BindingCollectionElement).IsReadOnly());
		}
		
		/// <summary>
		/// Implements: public override bool Equals(object compareTo)
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object compareTo)
		{
            // Compares the held element with what ClrUtils.UnwrapObject returns for the argument,
            // so the outcome follows the held type's equality.
            return (((object)_BindingCollectionElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		
		/// <summary>
		/// Implements: public bool Equals(ClrObject compareTo)
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject compareTo)
		{
            // Chosen at compile time for a ClrObject argument; it follows the same
            // unwrap-and-compare path as the object overload.
            return (((object)_BindingCollectionElement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		
		/// <summary>
		/// Implements: public override int GetHashCode()
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
            // Hashes the held element, the same object Equals compares, which keeps the two
            // consistent.
            return (((object)_BindingCollectionElement).GetHashCode());
		}
		
		/// <summary>
		/// Implements: public override string ToString()
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
            // The text comes from the held element, not from this wrapper.
            return (((object)_BindingCollectionElement).ToString());
		}
		
		/// <summary>
		/// Implements: public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
            // Wraps the same held element as a VallaRel ConfigurationElement with ClrUtils.Wrap,
            // the reverse of the second constructor.
            return (VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_BindingCollectionElement));
		}
        #endregion
		#region Boiler Plate
		
		[System.Runtime.InteropServices.DispId(17)]
		new public VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the held element's runtime type. A call through an
			// object-typed reference still reports the wrapper's type.
			return ((System.Type) ((object) _BindingCollectionElement).GetType());
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public System.Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the wrapper class's own type, not
			// the held element's.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			// Returns the held reference itself, not a copy.
			return _BindingCollectionElement;			
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
            // Hands the held element, not this wrapper, to ClrUtils.AsPointer.
            return (VallaRel.Common.ClrUtils.AsPointer(_BindingCollectionElement));
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
            // Gives the same result as the implicit ClrObject conversion for a non-null wrapper,
            // without that operator's null check.
            return (VallaRel.Common.ClrUtils.AsClrObject(_BindingCollectionElement));
		}
		#endregion
		
	}
}
