/*
 * Exposes a System.Xml.Schema.XmlSchemaAttributeGroupRef through a wrapper that late-bound callers
 * can reach by dispatch number. Every property and method forwards to the single framework object
 * held in the private field, so the wrapper keeps no schema state of its own. Implicit operators
 * convert between the wrapper, the framework type and ClrObject in both directions, and each maps
 * null to null. The As..., Unwrap and AsPointer members hand the same inner object back out in the
 * other shapes that ClrUtils-based code works with.
 */
using VallaRel.Common;
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;
using Xml = VallaRel.Xml;
using _XmlSchemaObject = VallaRel.Xml.Schema.XmlSchemaObject;
using _XmlSchemaAnnotated = VallaRel.Xml.Schema.XmlSchemaAnnotated;
using _XmlQualifiedName = VallaRel.Xml.XmlQualifiedName;
using _XmlSchemaAnnotation = VallaRel.Xml.Schema.XmlSchemaAnnotation;
using _XmlAttributeArray = VallaRel.Xml.XmlAttributeArray;


namespace VallaRel.Xml.Schema
{
    public class XmlSchemaAttributeGroupRef : IClrObject
    {
        /// <summary>
        /// Held by reference, so an edit made through this wrapper is seen by anything else holding
        /// the same XmlSchemaAttributeGroupRef, such as the schema it was read from.
        /// </summary>
        private System.Xml.Schema.XmlSchemaAttributeGroupRef _XmlSchemaAttributeGroupRef;
        public XmlSchemaAttributeGroupRef(System.Xml.Schema.XmlSchemaAttributeGroupRef xmlSchemaAttributeGroupRef)
        {
            _XmlSchemaAttributeGroupRef = xmlSchemaAttributeGroupRef;
        }
        public XmlSchemaAttributeGroupRef()
        {
            _XmlSchemaAttributeGroupRef = new System.Xml.Schema.XmlSchemaAttributeGroupRef();
        }
        /// <summary>
        /// Lets a caller holding only the base-class wrapper get the specific type back;
        /// ClrUtils.UnWrap is asked for the inner object as an XmlSchemaAttributeGroupRef, so the
        /// wrapper passed in is expected to hold one.
        /// </summary>
        public XmlSchemaAttributeGroupRef( _XmlSchemaAnnotated xmlschemaannotated ) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAttributeGroupRef>(xmlschemaannotated)) {}

        public static implicit operator XmlSchemaAttributeGroupRef(System.Xml.Schema.XmlSchemaAttributeGroupRef xmlSchemaAttributeGroupRef)
	    {
            // Each conversion allocates a new wrapper, so converting the same framework object
            // twice gives two distinct wrapper instances; compare them with Equals, which looks
            // through to the inner object, not by reference.
            return xmlSchemaAttributeGroupRef != null ? new XmlSchemaAttributeGroupRef(xmlSchemaAttributeGroupRef) : null;
	    }
        public static implicit operator System.Xml.Schema.XmlSchemaAttributeGroupRef(XmlSchemaAttributeGroupRef xmlSchemaAttributeGroupRef)
	    {
            return xmlSchemaAttributeGroupRef != null ? xmlSchemaAttributeGroupRef._XmlSchemaAttributeGroupRef : null;
	    }
        
        public static implicit operator VallaRel.Xml.Schema.XmlSchemaAttributeGroupRef(ClrObject rObject) 
        {
          // The cast throws InvalidCastException when the ClrObject unwraps to a non-null object
          // of some other type.
          return (rObject != null) ? new VallaRel.Xml.Schema.XmlSchemaAttributeGroupRef((System.Xml.Schema.XmlSchemaAttributeGroupRef) ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(VallaRel.Xml.Schema.XmlSchemaAttributeGroupRef xmlSchemaAttributeGroupRef) 
        {
            return xmlSchemaAttributeGroupRef != null ? ClrUtils.AsClrObject(xmlSchemaAttributeGroupRef._XmlSchemaAttributeGroupRef) : null;
        }
        /// <summary>
        /// DispId fixes the number a late-bound caller uses to reach the member; here the numbers
        /// run 0 to 18 in declaration order, so inserting or renumbering members changes what
        /// callers using those numbers invoke.
        /// </summary>
        [DispId(0)]
        public _XmlQualifiedName RefName
        {
            get
            {
                // RefName is the qualified name of the attribute group this element points to; the
                // getter and setter compile only through implicit conversions between the wrapper
                // and framework qualified-name types.
                return this._XmlSchemaAttributeGroupRef.RefName;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.RefName = value;
            }
        }
        [DispId(1)]
        public string Id
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.Id;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.Id = value;
            }
        }
        [DispId(2)]
        public _XmlSchemaAnnotation Annotation
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.Annotation;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.Annotation = value;
            }
        }
        [DispId(3)]
        public _XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.UnhandledAttributes;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.UnhandledAttributes = value;
            }
        }
        [DispId(4)]
        public int LineNumber
        {
            get
            {
                // LineNumber, LinePosition and SourceUri record where the element was read from,
                // and they stay at their defaults on an object built in code unless set here.
                return this._XmlSchemaAttributeGroupRef.LineNumber;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.LineNumber = value;
            }
        }
        [DispId(5)]
        public int LinePosition
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.LinePosition;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.LinePosition = value;
            }
        }
        [DispId(6)]
        public string SourceUri
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.SourceUri;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.SourceUri = value;
            }
        }
        [DispId(7)]
        public _XmlSchemaObject Parent
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.Parent;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.Parent = value;
            }
        }
        [DispId(8)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return this._XmlSchemaAttributeGroupRef.Namespaces;
            }
            set
            {
                this._XmlSchemaAttributeGroupRef.Namespaces = value;
            }
        }
        [DispId(9)]
        public override string ToString()
        {
            return this._XmlSchemaAttributeGroupRef.ToString();
        }
        [DispId(10)]
        public override bool Equals(object obj)
        {
            // obj is first passed through ClrUtils.UnwrapObject so that a wrapper and the bare
            // framework object can compare equal; the comparison itself is the framework object's
            // Equals.
            return this._XmlSchemaAttributeGroupRef.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._XmlSchemaAttributeGroupRef.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            // Hashes the inner object so the result agrees with Equals, which also compares the
            // inner object.
            return this._XmlSchemaAttributeGroupRef.GetHashCode();
        }
        [DispId(13)]
        public _XmlSchemaAnnotated AsXmlSchemaAnnotated()
        {
            return ClrUtils.Wrap<_XmlSchemaAnnotated>(this._XmlSchemaAttributeGroupRef);
        }
        [DispId(14)]
        public Type GetType()
        {
            // Returns the inner framework object's type, while GetWrappedType returns this
            // wrapper's own runtime type through base.GetType().
            return this._XmlSchemaAttributeGroupRef.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(16)]
        public object Unwrap()
        {
            return this._XmlSchemaAttributeGroupRef;
        }
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object) this._XmlSchemaAttributeGroupRef);
        }
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object) this._XmlSchemaAttributeGroupRef);
        }
    }
}
