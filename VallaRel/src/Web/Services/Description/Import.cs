/*
 * Wraps a framework System.Web.Services.Description.Import, the WSDL import element, in a VallaRel
 * IClrObject type that forwards every property and method to one held instance. The conversion
 * operators and the As methods follow the same pattern as the collection wrapper, and null maps to
 * null in each direction. Namespace, Location, Documentation and the XML-related properties read
 * from and write to the held object directly.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.Services.Configuration;
using System.Web.Services.Description;
using System.Xml.Schema;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
    public class Import : IClrObject
    {
        /// <summary>
        /// Holds the framework import that every member forwards to, with no null check on any
        /// member.
        /// </summary>
        private System.Web.Services.Description.Import _Import;

        //
        // Constructors
        //
        public Import(System.Web.Services.Description.Import import)
        {
            _Import = import;
        }

        public Import()
        {
            // Unlike the other constructors, this one always starts from a fresh framework Import,
            // so it can never leave the field null.
            _Import = new System.Web.Services.Description.Import();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework Import from the DocumentableItem wrapper, and
        /// this constructor then chains to the one that stores the reference.
        /// </summary>
        public Import(DocumentableItem documentableitem) : this(ClrUtils.UnWrap<System.Web.Services.Description.Import>(documentableitem))
        {
        }

        //
        // Operators
        //
        public static implicit operator Import(System.Web.Services.Description.Import import)
        {
            return import == null ? null : new Import(import);
        }

        public static implicit operator System.Web.Services.Description.Import(Import import)
        {
            // Hands back the held framework object itself rather than a new wrapper.
            return import == null ? null : import._Import;
        }

        public static implicit operator Import(ClrObject rObject)
        {
            // If the unwrapped object is some other non-null type, the cast throws
            // InvalidCastException.
            return rObject == null ? null : new Import((System.Web.Services.Description.Import)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Import import)
        {
            return import == null ? null : ClrUtils.AsClrObject(import._Import);
        }

        /// <summary>
        /// There is no setter, so callers can only change extensions through the collection that
        /// this property returns.
        /// </summary>
        [DispId(0)]
        public ServiceDescriptionFormatExtensionCollection Extensions
        {
            get
            {
                return _Import.Extensions;
            }
        }

        [DispId(1)]
        public ServiceDescription ServiceDescription
        {
            get
            {
                // Read-only here; it returns whatever service description the framework object
                // currently records.
                return _Import.ServiceDescription;
            }
        }

        [DispId(2)]
        public string Namespace
        {
            get
            {
                return _Import.Namespace;
            }
            set
            {
                _Import.Namespace = value;
            }
        }

        [DispId(3)]
        public string Location
        {
            get
            {
                return _Import.Location;
            }
            set
            {
                _Import.Location = value;
            }
        }

        [DispId(4)]
        public string Documentation
        {
            get
            {
                return _Import.Documentation;
            }
            set
            {
                _Import.Documentation = value;
            }
        }

        [DispId(5)]
        public VallaRel.Xml.XmlElement DocumentationElement
        {
            get
            {
                return _Import.DocumentationElement;
            }
            set
            {
                _Import.DocumentationElement = value;
            }
        }

        [DispId(6)]
        public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes
        {
            get
            {
                return _Import.ExtensibleAttributes;
            }
            set
            {
                _Import.ExtensibleAttributes = value;
            }
        }

        [DispId(7)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return _Import.Namespaces;
            }
            set
            {
                _Import.Namespaces = value;
            }
        }

        [DispId(8)]
        public override string ToString()
        {
            return _Import.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper is matched by the object it
            // holds, using the framework object's own Equals.
            return _Import.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _Import.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Forwards to the held object so the hash code agrees with the forwarded Equals.
            return _Import.GetHashCode();
        }

        [DispId(12)]
        public DocumentableItem AsDocumentableItem()
        {
            // Passes the same held import to ClrUtils.Wrap to expose it as its DocumentableItem
            // base type.
            return ClrUtils.Wrap<DocumentableItem>(_Import);
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the framework Import's runtime type, not this
            // wrapper's type.
            return _Import.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the type of this wrapper object itself.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _Import;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Import);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Import);
        }
    }
}
