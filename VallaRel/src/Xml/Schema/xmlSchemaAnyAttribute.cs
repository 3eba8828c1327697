/*
 * Wraps a System.Xml.Schema.XmlSchemaAnyAttribute so it can be handled through IClrObject. Every
 * property forwards its get and set straight to the one wrapped instance. Values typed as schema
 * objects are cast to and from this library's wrapper types on the way. Implicit operators move
 * between the wrapper, the library object and ClrObject, and each maps null to null. The wrapper
 * keeps no state beyond the wrapped reference, so any change made through it is a change to that
 * library object.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaAnyAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped instance that every member reads or writes, so all wrappers built around
        /// the same library object share its state.
        /// </summary>
        private System.Xml.Schema.XmlSchemaAnyAttribute _XmlSchemaAnyAttribute;
        /// <summary>
        /// Keeps the given instance as it is, with no null check; it is the implicit conversions
        /// below that turn a null source into a null wrapper rather than a wrapper around null.
        /// </summary>
        public XmlSchemaAnyAttribute(System.Xml.Schema.XmlSchemaAnyAttribute xmlSchemaAnyAttribute)
        {
            _XmlSchemaAnyAttribute = xmlSchemaAnyAttribute;
        }
        /// <summary>
        /// Starts from a new, empty library object, so a wrapper built this way always has
        /// something to forward to.
        /// </summary>
        public XmlSchemaAnyAttribute()
        {
            _XmlSchemaAnyAttribute = new System.Xml.Schema.XmlSchemaAnyAttribute();
        }
        /// <summary>
        /// Lets a wrapper typed as the annotated base be viewed as this subtype: ClrUtils.UnWrap
        /// extracts the object as XmlSchemaAnyAttribute and the first constructor wraps it.
        /// </summary>
        public XmlSchemaAnyAttribute(XmlSchemaAnnotated xmlschemaannotated)
            : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAnyAttribute>(xmlschemaannotated)) { }
        /// <summary>
        /// Each non-null conversion allocates a fresh wrapper, so converting the same library
        /// object twice gives two distinct wrappers over one shared object.
        /// </summary>
        public static implicit operator XmlSchemaAnyAttribute(System.Xml.Schema.XmlSchemaAnyAttribute xmlSchemaAnyAttribute)
        {
            if (xmlSchemaAnyAttribute != null)
                return new XmlSchemaAnyAttribute(xmlSchemaAnyAttribute);
            return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaAnyAttribute(XmlSchemaAnyAttribute xmlSchemaAnyAttribute)
        {
            if (xmlSchemaAnyAttribute != null)
                return xmlSchemaAnyAttribute._XmlSchemaAnyAttribute;
            return null;
        }
        public static implicit operator XmlSchemaAnyAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaAnyAttribute((System.Xml.Schema.XmlSchemaAnyAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlSchemaAnyAttribute xmlSchemaAnyAttribute)
        {
            if (xmlSchemaAnyAttribute != null)
                return ClrUtils.AsClrObject(xmlSchemaAnyAttribute._XmlSchemaAnyAttribute);
            return null;
        }
        
        /// <summary>
        /// DispId values run from 0 to 19 in declaration order, and late-bound callers bind to
        /// these numbers, so renumbering or reordering members changes what existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String Namespace
        {
            get => _XmlSchemaAnyAttribute.Namespace;
            set => _XmlSchemaAnyAttribute.Namespace = value;
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Xml.Schema.XmlSchemaContentProcessing ProcessContents
        {
            get => _XmlSchemaAnyAttribute.ProcessContents;
            set => _XmlSchemaAnyAttribute.ProcessContents = value;
        }
        [System.Runtime.InteropServices.DispId(2)]
        public System.String Id
        {
            get => _XmlSchemaAnyAttribute.Id;
            set => _XmlSchemaAnyAttribute.Id = value;
        }
        [System.Runtime.InteropServices.DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            // Relies on a user-defined conversion between the library annotation and this
            // library's XmlSchemaAnnotation wrapper; the setter converts back before storing.
            get => (XmlSchemaAnnotation)_XmlSchemaAnyAttribute.Annotation;
            set => _XmlSchemaAnyAttribute.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
        }
        [System.Runtime.InteropServices.DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            // Converts between the library's XmlAttribute[] and the XmlAttributeArray wrapper in
            // both directions.
            get => (XmlAttributeArray)_XmlSchemaAnyAttribute.UnhandledAttributes;
            set => _XmlSchemaAnyAttribute.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Int32 LineNumber
        {
            get => _XmlSchemaAnyAttribute.LineNumber;
            set => _XmlSchemaAnyAttribute.LineNumber = value;
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Int32 LinePosition
        {
            get => _XmlSchemaAnyAttribute.LinePosition;
            set => _XmlSchemaAnyAttribute.LinePosition = value;
        }
        [System.Runtime.InteropServices.DispId(7)]
        public System.String SourceUri
        {
            get => _XmlSchemaAnyAttribute.SourceUri;
            set => _XmlSchemaAnyAttribute.SourceUri = value;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public XmlSchemaObject Parent
        {
            get => (XmlSchemaObject)_XmlSchemaAnyAttribute.Parent;
            set => _XmlSchemaAnyAttribute.Parent = (System.Xml.Schema.XmlSchemaObject)value;
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get => (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaAnyAttribute.Namespaces;
            set => _XmlSchemaAnyAttribute.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _XmlSchemaAnyAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(Object obj)
        {
            // Compares the wrapped object with whatever ClrUtils.UnwrapObject returns for the
            // argument, not with the argument itself.
            return _XmlSchemaAnyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaAnyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Taken from the wrapped object so that it stays consistent with Equals, which also
            // delegates to it.
            return _XmlSchemaAnyAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public XmlSchemaAnnotated  AsXmlSchemaAnnotated () {
            // Rewraps the same library object as the annotated base wrapper, the reverse of the
            // constructor that takes one.
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaAnyAttribute);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return _XmlSchemaAnyAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper class's own runtime type, not the library type
            // that GetType above returns.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _XmlSchemaAnyAttribute;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaAnyAttribute);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaAnyAttribute);
        }
    }
}
