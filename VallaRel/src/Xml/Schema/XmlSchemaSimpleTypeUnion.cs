/*
 * Holds a System.Xml.Schema.XmlSchemaSimpleTypeUnion and exposes it through forwarding properties
 * and methods numbered for IDispatch. Conversions in both directions with the library type and
 * with ClrObject return null for null and otherwise wrap or unwrap the single held reference. The
 * base-content wrapper can become a union wrapper through the constructor and go back through
 * AsXmlSchemaSimpleTypeContent. MemberTypes can be read and set here, while BaseTypes and
 * BaseMemberTypes can only be read.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaSimpleTypeUnion : IClrObject
    {
        /// <summary>
        /// The held union object. Only constructors assign it, and all forwarding members read it
        /// on each call, so nothing is cached in the wrapper.
        /// </summary>
        private System.Xml.Schema.XmlSchemaSimpleTypeUnion _XmlSchemaSimpleTypeUnion;
        /// <summary>
        /// No null check: a null argument leaves a wrapper whose forwarding members fail with
        /// NullReferenceException when used.
        /// </summary>
        public XmlSchemaSimpleTypeUnion(System.Xml.Schema.XmlSchemaSimpleTypeUnion xmlSchemaSimpleTypeUnion)
        {
            _XmlSchemaSimpleTypeUnion = xmlSchemaSimpleTypeUnion;
        }
        
        /// <summary>
        /// Builds a new, empty library union object for this wrapper alone.
        /// </summary>
        public XmlSchemaSimpleTypeUnion()
        {
            _XmlSchemaSimpleTypeUnion = new System.Xml.Schema.XmlSchemaSimpleTypeUnion();
        }
        /// <summary>
        /// Turns a base-content wrapper into a union wrapper by unwrapping it with
        /// ClrUtils.UnWrap&lt;T&gt; and chaining to the library-object constructor.
        /// </summary>
        public XmlSchemaSimpleTypeUnion(XmlSchemaSimpleTypeContent xmlschemasimpletypecontent) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSimpleTypeUnion>(xmlschemasimpletypecontent))
        {
        }
        
        /// <summary>
        /// Each non-null conversion creates a new wrapper, so two conversions of one library object
        /// are different instances. Compare them with Equals.
        /// </summary>
        public static implicit operator XmlSchemaSimpleTypeUnion(System.Xml.Schema.XmlSchemaSimpleTypeUnion xmlSchemaSimpleTypeUnion)
        {
            return xmlSchemaSimpleTypeUnion != null ? new XmlSchemaSimpleTypeUnion(xmlSchemaSimpleTypeUnion) : null;
        }
        
        /// <summary>
        /// Yields the held reference for a non-null wrapper and a typed null otherwise.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaSimpleTypeUnion(XmlSchemaSimpleTypeUnion xmlSchemaSimpleTypeUnion)
        {
            return xmlSchemaSimpleTypeUnion != null ? xmlSchemaSimpleTypeUnion._XmlSchemaSimpleTypeUnion : (System.Xml.Schema.XmlSchemaSimpleTypeUnion)null;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException when the ClrObject holds a
        /// non-null object that is not a union. A null unwrap result gives a wrapper holding null.
        /// </summary>
        public static implicit operator XmlSchemaSimpleTypeUnion(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlSchemaSimpleTypeUnion((System.Xml.Schema.XmlSchemaSimpleTypeUnion)ClrUtils.UnwrapObject(rObject)) : (XmlSchemaSimpleTypeUnion)null;
        }
        
        public static implicit operator ClrObject(XmlSchemaSimpleTypeUnion xmlSchemaSimpleTypeUnion)
        {
            return xmlSchemaSimpleTypeUnion != null ? ClrUtils.AsClrObject(xmlSchemaSimpleTypeUnion._XmlSchemaSimpleTypeUnion) : (ClrObject)null;
        }

        /// <summary>
        /// Read-only here. No setter is offered, so the collection object cannot be replaced
        /// through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public XmlSchemaObjectCollection BaseTypes
        {
            get
            {
                return (XmlSchemaObjectCollection)_XmlSchemaSimpleTypeUnion.BaseTypes;
            }
        }

        /// <summary>
        /// Can be read and set. The getter casts the library's value to the array type this
        /// property exposes, and the setter assigns value back to the held union.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public XmlQualifiedNameArray MemberTypes
        {
            get
            {
                return (XmlQualifiedNameArray)_XmlSchemaSimpleTypeUnion.MemberTypes;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.MemberTypes = value;
            }
        }

        /// <summary>
        /// Getter only, so this wrapper gives no way to assign these types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public XmlSchemaSimpleTypeArray BaseMemberTypes
        {
            get
            {
                return (XmlSchemaSimpleTypeArray)_XmlSchemaSimpleTypeUnion.BaseMemberTypes;
            }
        }

        [System.Runtime.InteropServices.DispId(3)] public string Id
        {
            get
            {
                return _XmlSchemaSimpleTypeUnion.Id;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.Id = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)] public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaSimpleTypeUnion.Annotation;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.Annotation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)] public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaSimpleTypeUnion.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.UnhandledAttributes = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)] public int LineNumber
        {
            get
            {
                return _XmlSchemaSimpleTypeUnion.LineNumber;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)] public int LinePosition
        {
            get
            {
                return _XmlSchemaSimpleTypeUnion.LinePosition;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)] public string SourceUri
        {
            get
            {
                return _XmlSchemaSimpleTypeUnion.SourceUri;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.SourceUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)] public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaSimpleTypeUnion.Parent;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSimpleTypeUnion.Namespaces;
            }
            set
            {
                _XmlSchemaSimpleTypeUnion.Namespaces = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)] public override string ToString()
        {
            return _XmlSchemaSimpleTypeUnion.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)] public override bool Equals(object obj)
        {
            // Compares the held object with whatever ClrUtils.UnwrapObject returns for the
            // argument, using the library object's Equals.
            return _XmlSchemaSimpleTypeUnion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)] public bool Equals(ClrObject obj)
        {
            return _XmlSchemaSimpleTypeUnion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)] public override int GetHashCode()
        {
            // Forwards to the held object, so hash codes agree with the Equals overloads, which
            // also compare through the held object.
            return _XmlSchemaSimpleTypeUnion.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)] public XmlSchemaSimpleTypeContent AsXmlSchemaSimpleTypeContent()
        {
            return ClrUtils.Wrap<XmlSchemaSimpleTypeContent>(_XmlSchemaSimpleTypeUnion);
        }

        [System.Runtime.InteropServices.DispId(16)] public Type GetType()
        {
            // Hides object.GetType and reports the held union's runtime type. The wrapper's own
            // class comes from GetWrappedType, which calls base.GetType().
            return (Type)_XmlSchemaSimpleTypeUnion.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)] public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)] public object Unwrap()
        {
            // Returns the field as is, so callers can work on the held union directly.
            return _XmlSchemaSimpleTypeUnion;
        }

        [System.Runtime.InteropServices.DispId(19)] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaSimpleTypeUnion);
        }

        [System.Runtime.InteropServices.DispId(20)] public ClrObject AsClrObject()
        {
            // Same call as the implicit ClrObject conversion, minus its null check, which is not
            // needed on an instance.
            return ClrUtils.AsClrObject(_XmlSchemaSimpleTypeUnion);
        }

    }

}
