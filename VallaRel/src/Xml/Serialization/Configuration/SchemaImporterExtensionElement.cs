/*
 * Wraps a System.Xml.Serialization.Configuration.SchemaImporterExtensionElement, the configuration
 * element that pairs a name with an importer extension type, and exposes it through IClrObject and
 * COM dispatch IDs. Constructors either adopt an existing framework element or build a new one. A
 * new element can be empty, or built from a name with a type name string, or from a name with a
 * Type. A constructor can also take the object ClrUtils.UnWrap extracts from a VallaRel
 * ConfigurationElement. Name and Type read and write through to that element. The lock
 * collections, ElementInformation and CurrentConfiguration come back converted to VallaRel
 * wrappers. The implicit operators convert to and from the framework element and ClrObject,
 * mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;

// ReSharper disable once CheckNamespace

namespace VallaRel.Xml.Serialization.Configuration
{
    public class SchemaImporterExtensionElement : IClrObject
    {
        // instance variables that hold mirrored values
        private System.Xml.Serialization.Configuration.SchemaImporterExtensionElement _SchemaImporterExtensionElement;
        // constructors
        public SchemaImporterExtensionElement(System.Xml.Serialization.Configuration.SchemaImporterExtensionElement schemaImporterExtensionElement)
        {
            // Stores the element without a null check. A null element makes every later member
            // call throw NullReferenceException.
            this._SchemaImporterExtensionElement = schemaImporterExtensionElement;
        }
        public SchemaImporterExtensionElement()
        {
            // Builds a new, empty framework element that this wrapper alone refers to until it is
            // handed out.
            this._SchemaImporterExtensionElement = new System.Xml.Serialization.Configuration.SchemaImporterExtensionElement();
        }
        public SchemaImporterExtensionElement(string name, string type)
        {
            // This string overload and the Type overload below differ only in how the type is
            // supplied. Each passes its arguments unchanged to the matching framework constructor.
            this._SchemaImporterExtensionElement = new System.Xml.Serialization.Configuration.SchemaImporterExtensionElement(name, type);
        }
        public SchemaImporterExtensionElement(string name, Type type)
        {
            this._SchemaImporterExtensionElement = new System.Xml.Serialization.Configuration.SchemaImporterExtensionElement(name, type);
        }
        /// <summary>
        /// Chains to the wrapping constructor with the SchemaImporterExtensionElement that
        /// ClrUtils.UnWrap extracts from the given VallaRel ConfigurationElement.
        /// </summary>
        public SchemaImporterExtensionElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            :
            this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.SchemaImporterExtensionElement>(configurationelement))
        {
        }

        // Conversion operators
        public static implicit operator SchemaImporterExtensionElement(System.Xml.Serialization.Configuration.SchemaImporterExtensionElement schemaImporterExtensionElement)
        {
            if (schemaImporterExtensionElement != null)
			{
				return new SchemaImporterExtensionElement(schemaImporterExtensionElement);
			}
			else
			{
				return null;
			}
        }
        public static implicit operator System.Xml.Serialization.Configuration.SchemaImporterExtensionElement(SchemaImporterExtensionElement schemaImporterExtensionElement)
        {
            if (schemaImporterExtensionElement != null)
			{
				return schemaImporterExtensionElement._SchemaImporterExtensionElement;
			}
			else
			{
				return null;
			}
        }
        public static implicit operator SchemaImporterExtensionElement(ClrObject rObject)
        {
            if (rObject != null)
			{
				// The cast to the framework element type throws InvalidCastException for an
				// unwrapped object of another non-null type.
				return new SchemaImporterExtensionElement((System.Xml.Serialization.Configuration.SchemaImporterExtensionElement) ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
        }
        public static implicit operator ClrObject(SchemaImporterExtensionElement schemaImporterExtensionElement)
        {
            if (schemaImporterExtensionElement != null)
			{
				return ClrUtils.AsClrObject(schemaImporterExtensionElement._SchemaImporterExtensionElement);
			}
			else
			{
				return null;
			}
        }

        // Accessor and mutator methods
        [DispId(0)]
        public string Name
        {
            get
            {
                return this._SchemaImporterExtensionElement.Name;
            }
            set
            {
				// Writes go straight to the framework element. When the element is read-only, as
				// IsReadOnly reports, the framework rejects the change with an exception.
				this._SchemaImporterExtensionElement.Name = value;
            }
        }

	    [DispId(1)]
        public Type Type
        {
            get
            {
                return this._SchemaImporterExtensionElement.Type;
            }
            set
            {
				// The Type setter writes through in the same way as Name, so the same read-only
				// rule applies.
				this._SchemaImporterExtensionElement.Type = value;
            }
        }

	    [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The framework lock collection is converted implicitly to the VallaRel wrapper
                // that the return type names. The other lock collections, ElementInformation and
                // CurrentConfiguration are returned the same way.
                return this._SchemaImporterExtensionElement.LockAttributes;
            }
        }

	    [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return this._SchemaImporterExtensionElement.LockAllAttributesExcept;
            }
        }

	    [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return this._SchemaImporterExtensionElement.LockElements;
            }
        }

	    [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return this._SchemaImporterExtensionElement.LockAllElementsExcept;
            }
        }

	    [DispId(6)]
        public bool LockItem
        {
            get
            {
                return this._SchemaImporterExtensionElement.LockItem;
            }
            set
            {
				// Sets the lock flag on the framework element itself, so the change is visible to
				// every holder of that element.
				this._SchemaImporterExtensionElement.LockItem = value;
            }
        }

	    [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return this._SchemaImporterExtensionElement.ElementInformation;
            }
        }

	    [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return this._SchemaImporterExtensionElement.CurrentConfiguration;
            }
        }



        // instance methods
		[DispId(9)]
        public bool IsReadOnly()
        {
            return this._SchemaImporterExtensionElement.IsReadOnly();
        }
		[DispId(10)]
        public override bool Equals(object compareTo)
        {
            // Compares using the framework element's Equals against the unwrapped argument.
            // GetHashCode below is drawn from the same object, which keeps the two consistent.
            return this._SchemaImporterExtensionElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
		[DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return this._SchemaImporterExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
		[DispId(12)]
        public override int GetHashCode()
        {
            return this._SchemaImporterExtensionElement.GetHashCode();
        }
		[DispId(13)]
        public override string ToString()
        {
            return this._SchemaImporterExtensionElement.ToString();
        }
		[DispId(14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Hands the held element to ClrUtils.Wrap to get the base ConfigurationElement
            // wrapper. The constructor taking a ConfigurationElement is the reverse path.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_SchemaImporterExtensionElement);
        }


		///////////////////////////////
		// Wrapper implementational methods
		/////////////////////////////////
		// IClrObject methods for Wrapper support	
		[DispId(15)]
		public new Type GetType()
		{
			// This hides object.GetType and returns the framework element's type.
			return this._SchemaImporterExtensionElement.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			// Reaches object.GetType past the hiding GetType, giving the wrapper's own runtime
			// type.
			return base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return this._SchemaImporterExtensionElement;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SchemaImporterExtensionElement);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SchemaImporterExtensionElement);
		}
    }
}
