/*
 * Wraps a System.Xml.Schema.XmlSchemaSimpleTypeList in a class that holds one reference to it and
 * passes property reads, writes and most method calls straight to that object. Implicit
 * conversions move values between the wrapper, the library object and ClrObject, and turn null
 * into null in each direction. The XmlSchemaSimpleTypeContent constructor and
 * AsXmlSchemaSimpleTypeContent convert to and from the base-content wrapper through ClrUtils.
 * Every property reads or writes the single private field. A change to the held object, made here
 * or through Unwrap, therefore shows in later reads.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaSimpleTypeList : IClrObject
    {
        /// <summary>
        /// The one library object that the properties and conversions act on. Only the constructors
        /// assign it, so a wrapper stays tied to the same object for its lifetime.
        /// </summary>
        private System.Xml.Schema.XmlSchemaSimpleTypeList _XmlSchemaSimpleTypeList;
        /// <summary>
        /// Stores the given reference without a null check. A wrapper built from null throws
        /// NullReferenceException from members that dereference the field, such as ToString or
        /// ItemType, but Unwrap still returns null.
        /// </summary>
        public XmlSchemaSimpleTypeList(System.Xml.Schema.XmlSchemaSimpleTypeList xmlSchemaSimpleTypeList)
        {
            _XmlSchemaSimpleTypeList = xmlSchemaSimpleTypeList;
        }
        
        /// <summary>
        /// Creates a fresh library list object, so the wrapper starts from that object's defaults
        /// and shares it with no other wrapper.
        /// </summary>
        public XmlSchemaSimpleTypeList()
        {
            _XmlSchemaSimpleTypeList = new System.Xml.Schema.XmlSchemaSimpleTypeList();
        }
        /// <summary>
        /// Chains to the library-object constructor with the result of ClrUtils.UnWrap&lt;T&gt;,
        /// turning a base-content wrapper back into a list wrapper. AsXmlSchemaSimpleTypeContent
        /// goes the opposite way.
        /// </summary>
        public XmlSchemaSimpleTypeList(XmlSchemaSimpleTypeContent xmlschemasimpletypecontent) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSimpleTypeList>(xmlschemasimpletypecontent))
        {
        }
        
        /// <summary>
        /// Allocates a new wrapper on each conversion. Converting the same library object twice
        /// gives two distinct wrappers, and a reference comparison between them is false.
        /// </summary>
        public static implicit operator XmlSchemaSimpleTypeList(System.Xml.Schema.XmlSchemaSimpleTypeList xmlSchemaSimpleTypeList)
        {
            return xmlSchemaSimpleTypeList != null ? new XmlSchemaSimpleTypeList(xmlSchemaSimpleTypeList) : null;
        }
        
        public static implicit operator System.Xml.Schema.XmlSchemaSimpleTypeList(XmlSchemaSimpleTypeList xmlSchemaSimpleTypeList)
        {
            return xmlSchemaSimpleTypeList != null ? xmlSchemaSimpleTypeList._XmlSchemaSimpleTypeList : (System.Xml.Schema.XmlSchemaSimpleTypeList)null;
        }

        /// <summary>
        /// A non-null ClrObject is unwrapped and cast to the library list type. The cast throws
        /// InvalidCastException when the unwrapped object is some other non-null type, and a null
        /// result gives a wrapper holding null.
        /// </summary>
        public static implicit operator XmlSchemaSimpleTypeList(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlSchemaSimpleTypeList((System.Xml.Schema.XmlSchemaSimpleTypeList)ClrUtils.UnwrapObject(rObject)) : (XmlSchemaSimpleTypeList)null;
        }
        
        public static implicit operator ClrObject(XmlSchemaSimpleTypeList xmlSchemaSimpleTypeList)
        {
            return xmlSchemaSimpleTypeList != null ? ClrUtils.AsClrObject(xmlSchemaSimpleTypeList._XmlSchemaSimpleTypeList) : (ClrObject)null;
        }

        /// <summary>
        /// DispId numbers give late-bound IDispatch callers a fixed member index, running from 0
        /// here up to 20 at AsClrObject. Renumbering or reusing one changes which member those
        /// callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public XmlQualifiedName ItemTypeName
        {
            get
            {
                return (XmlQualifiedName)_XmlSchemaSimpleTypeList.ItemTypeName;
            }
            set
            {
                _XmlSchemaSimpleTypeList.ItemTypeName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)] public XmlSchemaSimpleType ItemType
        {
            get
            {
                return (XmlSchemaSimpleType)_XmlSchemaSimpleTypeList.ItemType;
            }
            set
            {
                _XmlSchemaSimpleTypeList.ItemType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)] public XmlSchemaSimpleType BaseItemType
        {
            get
            {
                return (XmlSchemaSimpleType)_XmlSchemaSimpleTypeList.BaseItemType;
            }
            set
            {
                _XmlSchemaSimpleTypeList.BaseItemType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)] public string Id
        {
            get
            {
                return _XmlSchemaSimpleTypeList.Id;
            }
            set
            {
                _XmlSchemaSimpleTypeList.Id = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)] public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaSimpleTypeList.Annotation;
            }
            set
            {
                _XmlSchemaSimpleTypeList.Annotation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)] public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaSimpleTypeList.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaSimpleTypeList.UnhandledAttributes = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)] public int LineNumber
        {
            get
            {
                return _XmlSchemaSimpleTypeList.LineNumber;
            }
            set
            {
                _XmlSchemaSimpleTypeList.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)] public int LinePosition
        {
            get
            {
                return _XmlSchemaSimpleTypeList.LinePosition;
            }
            set
            {
                _XmlSchemaSimpleTypeList.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)] public string SourceUri
        {
            get
            {
                return _XmlSchemaSimpleTypeList.SourceUri;
            }
            set
            {
                _XmlSchemaSimpleTypeList.SourceUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)] public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaSimpleTypeList.Parent;
            }
            set
            {
                _XmlSchemaSimpleTypeList.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSimpleTypeList.Namespaces;
            }
            set
            {
                _XmlSchemaSimpleTypeList.Namespaces = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)] public override string ToString()
        {
            return _XmlSchemaSimpleTypeList.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)] public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject and passes the result to the held
            // object's Equals. Equality therefore follows the library object's rule, not this
            // wrapper's identity.
            return _XmlSchemaSimpleTypeList.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)] public bool Equals(ClrObject obj)
        {
            return _XmlSchemaSimpleTypeList.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)] public override int GetHashCode()
        {
            // Hashes the held object, so two wrappers around the same library object give the same
            // hash code, in step with Equals.
            return _XmlSchemaSimpleTypeList.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)] public XmlSchemaSimpleTypeContent AsXmlSchemaSimpleTypeContent()
        {
            return ClrUtils.Wrap<XmlSchemaSimpleTypeContent>(_XmlSchemaSimpleTypeList);
        }

        /// <summary>
        /// Has no override or new modifier, so it hides object.GetType and reports the held library
        /// object's runtime type. A call through an object-typed reference still reaches
        /// object.GetType and sees the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)] public Type GetType()
        {
            return (Type)_XmlSchemaSimpleTypeList.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)] public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so the result is the wrapper
            // class itself, not the held library type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)] public object Unwrap()
        {
            // Returns the held reference itself rather than a conversion of it. Changes made
            // through it show in this wrapper's later property reads.
            return _XmlSchemaSimpleTypeList;
        }

        [System.Runtime.InteropServices.DispId(19)] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaSimpleTypeList);
        }

        [System.Runtime.InteropServices.DispId(20)] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaSimpleTypeList);
        }

    }

}
