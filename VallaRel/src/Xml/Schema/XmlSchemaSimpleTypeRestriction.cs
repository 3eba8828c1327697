/*
 * Presents a System.Xml.Schema.XmlSchemaSimpleTypeRestriction through a thin wrapper that keeps
 * one reference to the library object and forwards to it. Values enter by construction or by
 * implicit conversion from the library type or from ClrObject, and they leave by the reverse
 * conversions, Unwrap, AsPointer or AsClrObject. All paths work on the same private field, so
 * whichever way a wrapper is reached, it reads and writes that one object. Facets has only a
 * getter, while the base-type properties can be read and set.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaSimpleTypeRestriction : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and read by every property and by the conversions. Members
        /// other than Unwrap assume it is not null.
        /// </summary>
        private System.Xml.Schema.XmlSchemaSimpleTypeRestriction _XmlSchemaSimpleTypeRestriction;
        /// <summary>
        /// Keeps the caller's reference as given, with no null check and no copy made in this
        /// constructor.
        /// </summary>
        public XmlSchemaSimpleTypeRestriction(System.Xml.Schema.XmlSchemaSimpleTypeRestriction xmlSchemaSimpleTypeRestriction)
        {
            _XmlSchemaSimpleTypeRestriction = xmlSchemaSimpleTypeRestriction;
        }
        
        /// <summary>
        /// Gives the wrapper its own new, empty restriction object.
        /// </summary>
        public XmlSchemaSimpleTypeRestriction()
        {
            _XmlSchemaSimpleTypeRestriction = new System.Xml.Schema.XmlSchemaSimpleTypeRestriction();
        }
        /// <summary>
        /// Takes a base-content wrapper and uses ClrUtils.UnWrap&lt;T&gt; to recover the held
        /// object as a restriction before delegating to the library-object constructor. It is the
        /// reverse of AsXmlSchemaSimpleTypeContent.
        /// </summary>
        public XmlSchemaSimpleTypeRestriction(XmlSchemaSimpleTypeContent xmlschemasimpletypecontent) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSimpleTypeRestriction>(xmlschemasimpletypecontent))
        {
        }
        
        /// <summary>
        /// Null converts to null. Any other value is wrapped in a newly allocated instance, so
        /// identity is not preserved across repeated conversions.
        /// </summary>
        public static implicit operator XmlSchemaSimpleTypeRestriction(System.Xml.Schema.XmlSchemaSimpleTypeRestriction xmlSchemaSimpleTypeRestriction)
        {
            return xmlSchemaSimpleTypeRestriction != null ? new XmlSchemaSimpleTypeRestriction(xmlSchemaSimpleTypeRestriction) : null;
        }
        
        /// <summary>
        /// Returns the held object itself for a non-null wrapper and null for a null wrapper, so
        /// converting back allocates nothing here.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaSimpleTypeRestriction(XmlSchemaSimpleTypeRestriction xmlSchemaSimpleTypeRestriction)
        {
            return xmlSchemaSimpleTypeRestriction != null ? xmlSchemaSimpleTypeRestriction._XmlSchemaSimpleTypeRestriction : (System.Xml.Schema.XmlSchemaSimpleTypeRestriction)null;
        }

        /// <summary>
        /// The explicit cast after ClrUtils.UnwrapObject throws InvalidCastException if the
        /// ClrObject holds a non-null value of another type.
        /// </summary>
        public static implicit operator XmlSchemaSimpleTypeRestriction(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlSchemaSimpleTypeRestriction((System.Xml.Schema.XmlSchemaSimpleTypeRestriction)ClrUtils.UnwrapObject(rObject)) : (XmlSchemaSimpleTypeRestriction)null;
        }
        
        /// <summary>
        /// Passes the held object, not the wrapper, to ClrUtils.AsClrObject, which is the same call
        /// AsClrObject makes on a non-null instance.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaSimpleTypeRestriction xmlSchemaSimpleTypeRestriction)
        {
            return xmlSchemaSimpleTypeRestriction != null ? ClrUtils.AsClrObject(xmlSchemaSimpleTypeRestriction._XmlSchemaSimpleTypeRestriction) : (ClrObject)null;
        }

        /// <summary>
        /// DispIds 0 to 20 fix the member numbers seen by IDispatch callers. Inserting a member and
        /// shifting the numbers changes what existing late-bound calls reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public XmlQualifiedName BaseTypeName
        {
            get
            {
                return (XmlQualifiedName)_XmlSchemaSimpleTypeRestriction.BaseTypeName;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.BaseTypeName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)] public XmlSchemaSimpleType BaseType
        {
            get
            {
                return (XmlSchemaSimpleType)_XmlSchemaSimpleTypeRestriction.BaseType;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.BaseType = value;
            }
        }

        /// <summary>
        /// Only a getter exists here, so callers work with the collection the cast returns and
        /// cannot assign a different collection through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public XmlSchemaObjectCollection Facets
        {
            get
            {
                return (XmlSchemaObjectCollection)_XmlSchemaSimpleTypeRestriction.Facets;
            }
        }

        [System.Runtime.InteropServices.DispId(3)] public string Id
        {
            get
            {
                return _XmlSchemaSimpleTypeRestriction.Id;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.Id = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)] public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaSimpleTypeRestriction.Annotation;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.Annotation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)] public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaSimpleTypeRestriction.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.UnhandledAttributes = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)] public int LineNumber
        {
            get
            {
                return _XmlSchemaSimpleTypeRestriction.LineNumber;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)] public int LinePosition
        {
            get
            {
                return _XmlSchemaSimpleTypeRestriction.LinePosition;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)] public string SourceUri
        {
            get
            {
                return _XmlSchemaSimpleTypeRestriction.SourceUri;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.SourceUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)] public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaSimpleTypeRestriction.Parent;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSimpleTypeRestriction.Namespaces;
            }
            set
            {
                _XmlSchemaSimpleTypeRestriction.Namespaces = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)] public override string ToString()
        {
            return _XmlSchemaSimpleTypeRestriction.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)] public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so a wrapper and its own held object can be
            // passed in the same way. The result comes from the library object's Equals.
            return _XmlSchemaSimpleTypeRestriction.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Runs the same body as the object overload. Under DispId 13 it gives late-bound callers a
        /// separate entry that takes a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] public bool Equals(ClrObject obj)
        {
            return _XmlSchemaSimpleTypeRestriction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)] public override int GetHashCode()
        {
            // Uses the held object's hash, matching Equals, which also compares through the held
            // object.
            return _XmlSchemaSimpleTypeRestriction.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)] public XmlSchemaSimpleTypeContent AsXmlSchemaSimpleTypeContent()
        {
            return ClrUtils.Wrap<XmlSchemaSimpleTypeContent>(_XmlSchemaSimpleTypeRestriction);
        }

        /// <summary>
        /// Hides object.GetType without override, returning the held restriction's runtime type.
        /// GetWrappedType returns the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)] public Type GetType()
        {
            return (Type)_XmlSchemaSimpleTypeRestriction.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)] public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)] public object Unwrap()
        {
            // Gives direct access to the held object. Assigning its properties has the same effect
            // as the setters here.
            return _XmlSchemaSimpleTypeRestriction;
        }

        [System.Runtime.InteropServices.DispId(19)] public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the held library object, not this wrapper.
            return ClrUtils.AsPointer(_XmlSchemaSimpleTypeRestriction);
        }

        [System.Runtime.InteropServices.DispId(20)] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaSimpleTypeRestriction);
        }

    }

}
