/*
 * Wraps a System.Xml.Schema.XmlSchemaComplexContent, the part of a complex type that derives it
 * from another type, so late-bound callers can read and build it. Each property gets or sets the
 * same member on the one framework object held in the private field, and each method delegates to
 * that object, so no state is kept in the wrapper. Implicit operators convert between the wrapper,
 * the framework type and ClrObject, mapping null to null. AsXmlSchemaContentModel, Unwrap,
 * AsPointer and AsClrObject expose that same inner object in the other shapes that ClrUtils-based
 * code uses.
 */
using VallaRel.Common;
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;
using _XmlSchemaObject = VallaRel.Xml.Schema.XmlSchemaObject;
using _XmlSchemaContentModel = VallaRel.Xml.Schema.XmlSchemaContentModel;
using _XmlSchemaAnnotation = VallaRel.Xml.Schema.XmlSchemaAnnotation;
using _XmlAttributeArray = VallaRel.Xml.XmlAttributeArray;
using _XmlSerializerNamespaces = VallaRel.Xml.Serialization.XmlSerializerNamespaces;
using _XmlSchemaContent = VallaRel.Xml.Schema.XmlSchemaContent;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaComplexContent : IClrObject
    {
        /// <summary>
        /// Held by reference, so edits here change the complex content seen by the type and schema
        /// that contain it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaComplexContent _XmlSchemaComplexContent;
        public XmlSchemaComplexContent(System.Xml.Schema.XmlSchemaComplexContent xmlSchemaComplexContent)
        {
            _XmlSchemaComplexContent = xmlSchemaComplexContent;
        }
        public XmlSchemaComplexContent()
        {
            _XmlSchemaComplexContent = new System.Xml.Schema.XmlSchemaComplexContent();
        }
        /// <summary>
        /// Gets the specific wrapper back from the base content-model wrapper; ClrUtils.UnWrap is
        /// asked for an XmlSchemaComplexContent, so the base wrapper passed in is expected to hold
        /// one.
        /// </summary>
        public XmlSchemaComplexContent( _XmlSchemaContentModel xmlschemacontentmodel ) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaComplexContent>(xmlschemacontentmodel)) {}

        public static implicit operator XmlSchemaComplexContent(System.Xml.Schema.XmlSchemaComplexContent xmlSchemaComplexContent)
	    {
            // Each conversion makes a new wrapper, so two wrappers around one object are equal
            // through Equals but not by reference.
            return xmlSchemaComplexContent != null ? new XmlSchemaComplexContent(xmlSchemaComplexContent) : null;
	    }
        public static implicit operator System.Xml.Schema.XmlSchemaComplexContent(XmlSchemaComplexContent xmlSchemaComplexContent)
	    {
            return xmlSchemaComplexContent != null ? xmlSchemaComplexContent._XmlSchemaComplexContent : null;
	    }
        
        public static implicit operator VallaRel.Xml.Schema.XmlSchemaComplexContent(ClrObject rObject) 
        {
          // The cast throws InvalidCastException when the ClrObject holds a non-null object of
          // another type.
          return (rObject != null) ? new VallaRel.Xml.Schema.XmlSchemaComplexContent((System.Xml.Schema.XmlSchemaComplexContent) ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(VallaRel.Xml.Schema.XmlSchemaComplexContent xmlSchemaComplexContent) 
        {
            return xmlSchemaComplexContent != null ? ClrUtils.AsClrObject(xmlSchemaComplexContent._XmlSchemaComplexContent) : null;
        }
        /// <summary>
        /// Dispatch numbers here run 0 to 19 in declaration order; changing them changes which
        /// member a late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsMixed
        {
            get
            {
                // Mirrors the mixed attribute: when true, text may appear between the child
                // elements of the derived type.
                return this._XmlSchemaComplexContent.IsMixed;
            }
            set
            {
                this._XmlSchemaComplexContent.IsMixed = value;
            }
        }
        [DispId(1)]
        public _XmlSchemaContent Content
        {
            get
            {
                // Holds the derivation step, an extension or a restriction of a base type; the
                // property is typed as the shared content wrapper so that either kind can be
                // assigned.
                return this._XmlSchemaComplexContent.Content;
            }
            set
            {
                this._XmlSchemaComplexContent.Content = value;
            }
        }
        [DispId(2)]
        public string Id
        {
            get
            {
                return this._XmlSchemaComplexContent.Id;
            }
            set
            {
                this._XmlSchemaComplexContent.Id = value;
            }
        }
        [DispId(3)]
        public _XmlSchemaAnnotation Annotation
        {
            get
            {
                return this._XmlSchemaComplexContent.Annotation;
            }
            set
            {
                this._XmlSchemaComplexContent.Annotation = value;
            }
        }
        [DispId(4)]
        public _XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return this._XmlSchemaComplexContent.UnhandledAttributes;
            }
            set
            {
                this._XmlSchemaComplexContent.UnhandledAttributes = value;
            }
        }
        [DispId(5)]
        public int LineNumber
        {
            get
            {
                return this._XmlSchemaComplexContent.LineNumber;
            }
            set
            {
                this._XmlSchemaComplexContent.LineNumber = value;
            }
        }
        [DispId(6)]
        public int LinePosition
        {
            get
            {
                return this._XmlSchemaComplexContent.LinePosition;
            }
            set
            {
                this._XmlSchemaComplexContent.LinePosition = value;
            }
        }
        [DispId(7)]
        public string SourceUri
        {
            get
            {
                return this._XmlSchemaComplexContent.SourceUri;
            }
            set
            {
                this._XmlSchemaComplexContent.SourceUri = value;
            }
        }
        [DispId(8)]
        public _XmlSchemaObject Parent
        {
            get
            {
                return this._XmlSchemaComplexContent.Parent;
            }
            set
            {
                this._XmlSchemaComplexContent.Parent = value;
            }
        }
        [DispId(9)]
        public _XmlSerializerNamespaces Namespaces
        {
            get
            {
                // Carries the prefix-to-namespace mappings that are written out with this element
                // when the schema is serialized.
                return this._XmlSchemaComplexContent.Namespaces;
            }
            set
            {
                this._XmlSchemaComplexContent.Namespaces = value;
            }
        }
        [DispId(10)]
        public override string ToString()
        {
            return this._XmlSchemaComplexContent.ToString();
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // obj is passed through ClrUtils.UnwrapObject so that a wrapper and the bare framework
            // object compare equal; the comparison is the framework object's own Equals.
            return this._XmlSchemaComplexContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._XmlSchemaComplexContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return this._XmlSchemaComplexContent.GetHashCode();
        }
        [DispId(14)]
        public _XmlSchemaContentModel AsXmlSchemaContentModel()
        {
            // Hands the inner object to ClrUtils.Wrap typed as the base content-model wrapper, for
            // code written against XmlSchemaContentModel.
            return ClrUtils.Wrap<_XmlSchemaContentModel>(this._XmlSchemaComplexContent);
        }
        [DispId(15)]
        public Type GetType()
        {
            // Reports the inner framework object's type; GetWrappedType gives this wrapper's own
            // runtime type through base.GetType().
            return this._XmlSchemaComplexContent.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return this._XmlSchemaComplexContent;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            // The inner object is passed rather than this wrapper, so the pointer refers to the
            // framework instance.
            return ClrUtils.AsPointer((object) this._XmlSchemaComplexContent);
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object) this._XmlSchemaComplexContent);
        }
    }
}
