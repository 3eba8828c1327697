/*
 * Wraps one System.Xml.Schema.XmlSchemaIdentityConstraint, the base of key, keyref and unique
 * constraints, and forwards each member to it under fixed DispId numbers. A constraint selects
 * nodes with the XPath in Selector and builds its identity from the XPath entries in Fields, and
 * both are exposed as wrappers through casts. Implicit operators convert between this wrapper, the
 * framework object and ClrObject, turning null into null. No state is kept besides the wrapped
 * constraint, so every setter writes straight through to it.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaIdentityConstraint : IClrObject
    {
        /// <summary>
        /// The single framework constraint behind this wrapper; Unwrap and the conversion operators
        /// hand out this same reference.
        /// </summary>
        private System.Xml.Schema.XmlSchemaIdentityConstraint _XmlSchemaIdentityConstraint;

        /// <summary>
        /// A null argument is stored as is, and any member of such a wrapper then throws
        /// NullReferenceException.
        /// </summary>
        public XmlSchemaIdentityConstraint(System.Xml.Schema.XmlSchemaIdentityConstraint xmlSchemaIdentityConstraint)
        {
            _XmlSchemaIdentityConstraint = xmlSchemaIdentityConstraint;
        }

        public XmlSchemaIdentityConstraint()
        {
            // Creates a bare constraint of the base framework type, not a key, keyref or unique
            // subclass.
            _XmlSchemaIdentityConstraint = new System.Xml.Schema.XmlSchemaIdentityConstraint();
        }

        /// <summary>
        /// Narrows an annotated wrapper by extracting its framework object with ClrUtils.UnWrap and
        /// wrapping it as a constraint.
        /// </summary>
        public XmlSchemaIdentityConstraint(XmlSchemaAnnotated xmlschemaannotated) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaIdentityConstraint>(xmlschemaannotated))
        { }

        public static implicit operator XmlSchemaIdentityConstraint(System.Xml.Schema.XmlSchemaIdentityConstraint xmlSchemaIdentityConstraint)
        {
            if (xmlSchemaIdentityConstraint != null)
            {
                return new XmlSchemaIdentityConstraint(xmlSchemaIdentityConstraint);
            }
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaIdentityConstraint(XmlSchemaIdentityConstraint xmlSchemaIdentityConstraint)
        {
            if (xmlSchemaIdentityConstraint != null)
            {
                return xmlSchemaIdentityConstraint._XmlSchemaIdentityConstraint;
            }
            return null;
        }

        public static implicit operator XmlSchemaIdentityConstraint(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast to the framework constraint throws InvalidCastException when the
                // ClrObject holds an object of another type.
                return new XmlSchemaIdentityConstraint((System.Xml.Schema.XmlSchemaIdentityConstraint)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaIdentityConstraint xmlSchemaIdentityConstraint)
        {
            if (xmlSchemaIdentityConstraint != null)
            {
                return ClrUtils.AsClrObject(xmlSchemaIdentityConstraint._XmlSchemaIdentityConstraint);
            }
            return null;
        }

        [DispId(0)]
        public string Name
        {
            get
            {
                return _XmlSchemaIdentityConstraint.Name;
            }
            set
            {
                _XmlSchemaIdentityConstraint.Name = value;
            }
        }

        [DispId(1)]
        public XmlSchemaXPath Selector
        {
            get
            {
                // The selector is an XmlSchemaXPath; the casts turn it into the wrapper on read
                // and back into the framework XPath object on write.
                return (XmlSchemaXPath)_XmlSchemaIdentityConstraint.Selector;
            }
            set
            {
                _XmlSchemaIdentityConstraint.Selector = (System.Xml.Schema.XmlSchemaXPath)value;
            }
        }

        [DispId(2)]
        public XmlSchemaObjectCollection Fields
        {
            get
            {
                // No setter, matching the framework's read-only Fields collection; the XPath
                // entries are kept in that collection rather than replaced as a whole.
                return (XmlSchemaObjectCollection)_XmlSchemaIdentityConstraint.Fields;
            }
        }

        [DispId(3)]
        public XmlQualifiedName QualifiedName
        {
            get
            {
                // Read-only, because the framework sets the qualified name when the schema is
                // compiled.
                return (XmlQualifiedName)_XmlSchemaIdentityConstraint.QualifiedName;
            }
        }

        [DispId(4)]
        public string Id
        {
            get
            {
                return _XmlSchemaIdentityConstraint.Id;
            }
            set
            {
                _XmlSchemaIdentityConstraint.Id = value;
            }
        }

        [DispId(5)]
        public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaIdentityConstraint.Annotation;
            }
            set
            {
                _XmlSchemaIdentityConstraint.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
            }
        }

        [DispId(6)]
        public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaIdentityConstraint.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaIdentityConstraint.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
            }
        }

        [DispId(7)]
        public int LineNumber
        {
            get
            {
                return _XmlSchemaIdentityConstraint.LineNumber;
            }
            set
            {
                _XmlSchemaIdentityConstraint.LineNumber = value;
            }
        }

        [DispId(8)]
        public int LinePosition
        {
            get
            {
                return _XmlSchemaIdentityConstraint.LinePosition;
            }
            set
            {
                _XmlSchemaIdentityConstraint.LinePosition = value;
            }
        }

        [DispId(9)]
        public string SourceUri
        {
            get
            {
                return _XmlSchemaIdentityConstraint.SourceUri;
            }
            set
            {
                _XmlSchemaIdentityConstraint.SourceUri = value;
            }
        }

        [DispId(10)]
        public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaIdentityConstraint.Parent;
            }
            set
            {
                _XmlSchemaIdentityConstraint.Parent = (System.Xml.Schema.XmlSchemaObject)value;
            }
        }

        [DispId(11)]
        public XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (XmlSerializerNamespaces)_XmlSchemaIdentityConstraint.Namespaces;
            }
            set
            {
                _XmlSchemaIdentityConstraint.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
            }
        }

        [DispId(12)]
        public override string ToString()
        {
            return _XmlSchemaIdentityConstraint.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped with ClrUtils.UnwrapObject first, so the framework Equals compares
            // framework objects rather than wrappers.
            return _XmlSchemaIdentityConstraint.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaIdentityConstraint.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Uses the wrapped constraint's hash so that it agrees with Equals.
            return _XmlSchemaIdentityConstraint.GetHashCode();
        }

        [DispId(16)]
        public XmlSchemaAnnotated AsXmlSchemaAnnotated()
        {
            // Hands the wrapped constraint to ClrUtils.Wrap as an annotated object, for code that
            // works with the XmlSchemaAnnotated wrapper.
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaIdentityConstraint);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped framework type, while GetWrappedType
            // returns the wrapper's own class.
            return _XmlSchemaIdentityConstraint.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _XmlSchemaIdentityConstraint;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaIdentityConstraint);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaIdentityConstraint);
        }
    }
}
