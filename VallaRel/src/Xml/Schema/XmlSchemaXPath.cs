/*
 * Wraps one System.Xml.Schema.XmlSchemaXPath, the object that holds a single XPath expression for
 * an identity constraint's Selector or one of its Fields, and forwards each member to it under
 * fixed DispId numbers. Reads and writes go straight to the framework object, with casts
 * converting the annotation, parent and namespace values between wrapper and framework types.
 * Implicit operators move between this wrapper, the framework object and ClrObject, mapping null
 * to null. No state is kept besides the wrapped object.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaXPath : IClrObject
    {
        /// <summary>
        /// All members act on this framework object, and Unwrap returns it unchanged.
        /// </summary>
        private System.Xml.Schema.XmlSchemaXPath _XmlSchemaXPath;

        /// <summary>
        /// A null argument is kept as is, so members of such a wrapper throw
        /// NullReferenceException.
        /// </summary>
        public XmlSchemaXPath(System.Xml.Schema.XmlSchemaXPath xmlSchemaXPath)
        {
            _XmlSchemaXPath = xmlSchemaXPath;
        }

        public XmlSchemaXPath()
        {
            // Starts with a new framework XPath object whose expression is not yet set.
            _XmlSchemaXPath = new System.Xml.Schema.XmlSchemaXPath();
        }

        /// <summary>
        /// Narrows an annotated wrapper by extracting its framework object through ClrUtils.UnWrap.
        /// </summary>
        public XmlSchemaXPath(XmlSchemaAnnotated xmlschemaannotated) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaXPath>(xmlschemaannotated))
        { }

        public static implicit operator XmlSchemaXPath(System.Xml.Schema.XmlSchemaXPath xmlSchemaXPath)
        {
            if (xmlSchemaXPath != null)
            {
                return new XmlSchemaXPath(xmlSchemaXPath);
            }
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaXPath(XmlSchemaXPath xmlSchemaXPath)
        {
            if (xmlSchemaXPath != null)
            {
                return xmlSchemaXPath._XmlSchemaXPath;
            }
            return null;
        }

        public static implicit operator XmlSchemaXPath(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the ClrObject does not hold a
                // framework XPath object.
                return new XmlSchemaXPath((System.Xml.Schema.XmlSchemaXPath)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaXPath xmlSchemaXPath)
        {
            if (xmlSchemaXPath != null)
            {
                return ClrUtils.AsClrObject(xmlSchemaXPath._XmlSchemaXPath);
            }
            return null;
        }

        [DispId(0)]
        public string XPath
        {
            get
            {
                // The setter stores the expression string without parsing it; the expression is
                // only evaluated as XPath once the surrounding schema is compiled.
                return _XmlSchemaXPath.XPath;
            }
            set
            {
                _XmlSchemaXPath.XPath = value;
            }
        }

        [DispId(1)]
        public string Id
        {
            get
            {
                return _XmlSchemaXPath.Id;
            }
            set
            {
                _XmlSchemaXPath.Id = value;
            }
        }

        [DispId(2)]
        public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaXPath.Annotation;
            }
            set
            {
                _XmlSchemaXPath.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
            }
        }

        [DispId(3)]
        public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaXPath.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaXPath.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
            }
        }

        [DispId(4)]
        public int LineNumber
        {
            get
            {
                return _XmlSchemaXPath.LineNumber;
            }
            set
            {
                _XmlSchemaXPath.LineNumber = value;
            }
        }

        [DispId(5)]
        public int LinePosition
        {
            get
            {
                return _XmlSchemaXPath.LinePosition;
            }
            set
            {
                _XmlSchemaXPath.LinePosition = value;
            }
        }

        [DispId(6)]
        public string SourceUri
        {
            get
            {
                return _XmlSchemaXPath.SourceUri;
            }
            set
            {
                _XmlSchemaXPath.SourceUri = value;
            }
        }

        [DispId(7)]
        public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaXPath.Parent;
            }
            set
            {
                _XmlSchemaXPath.Parent = (System.Xml.Schema.XmlSchemaObject)value;
            }
        }

        [DispId(8)]
        public XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (XmlSerializerNamespaces)_XmlSchemaXPath.Namespaces;
            }
            set
            {
                _XmlSchemaXPath.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
            }
        }

        [DispId(9)]
        public override string ToString()
        {
            return _XmlSchemaXPath.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps obj through ClrUtils.UnwrapObject and lets the framework Equals compare the
            // underlying objects.
            return _XmlSchemaXPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaXPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped object so that the hash matches Equals.
            return _XmlSchemaXPath.GetHashCode();
        }

        [DispId(13)]
        public XmlSchemaAnnotated AsXmlSchemaAnnotated()
        {
            // Passes the wrapped object to ClrUtils.Wrap as an annotated object, for code that
            // expects the XmlSchemaAnnotated wrapper.
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaXPath);
        }

        [DispId(14)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework type, while GetWrappedType reports
            // the wrapper class.
            return _XmlSchemaXPath.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _XmlSchemaXPath;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaXPath);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaXPath);
        }
    }
}
