/*
 * Wraps a System.Xml.Schema.XmlSchemaType so that it can be reached through IClrObject and through
 * DispId-numbered members by late-bound callers. Every property and method forwards to the one
 * framework instance held in _XmlSchemaType. Framework results are cast into this library's
 * wrapper types, and wrapper arguments are cast back before they are passed in. The implicit
 * operators move values between the wrapper, the framework type and ClrObject, and each one maps
 * null to null rather than wrapping it. DispId values run from 0 to 26 in declaration order, so
 * inserting a member renumbers every member after it.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaType : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member reads and writes through it, so a wrapper built
        /// around a null instance throws NullReferenceException on its first member access.
        /// </summary>
        System.Xml.Schema.XmlSchemaType _XmlSchemaType;

        /// <summary>
        /// Keeps the reference it is given. Changes made through the wrapper are therefore seen by
        /// anything else holding the same framework object.
        /// </summary>
        public XmlSchemaType(System.Xml.Schema.XmlSchemaType xmlSchemaType)
        {
            _XmlSchemaType = xmlSchemaType;
        }
        
        /// <summary>
        /// Creates a new, empty framework schema type and wraps it.
        /// </summary>
        public XmlSchemaType()
        {
            _XmlSchemaType = new System.Xml.Schema.XmlSchemaType();
        }

        /// <summary>
        /// Lets a view obtained from AsXmlSchemaAnnotated be turned back into this more specific
        /// wrapper. It chains to the wrapping constructor with whatever ClrUtils.UnWrap returns.
        /// </summary>
        public XmlSchemaType(XmlSchemaAnnotated xmlschemaannotated) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaType>(xmlschemaannotated))
        {
        }

        /// <summary>
        /// A null framework value produces a null wrapper. Optional results such as a missing base
        /// type therefore reach callers as null.
        /// </summary>
        public static implicit operator XmlSchemaType(System.Xml.Schema.XmlSchemaType xmlSchemaType)
        {
            if (xmlSchemaType != null)
            {
                return new XmlSchemaType(xmlSchemaType);
            }
            return null;
        }
        
        public static implicit operator System.Xml.Schema.XmlSchemaType(XmlSchemaType xmlSchemaType)
        {
            if (xmlSchemaType != null)
            {
                return xmlSchemaType._XmlSchemaType;
            }
            return null;
        }
        
        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly. A ClrObject holding a non-null
        /// object of another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator XmlSchemaType(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemaType((System.Xml.Schema.XmlSchemaType)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaType xmlSchemaType)
        {
            if (xmlSchemaType != null)
            {
                return ClrUtils.AsClrObject(xmlSchemaType._XmlSchemaType);
            }
            return null;
        }

        [DispId(0)]
        public string Name
        {
            get { return _XmlSchemaType.Name; }
            set { _XmlSchemaType.Name = value; }
        }

        [DispId(1)]
        public System.Xml.Schema.XmlSchemaDerivationMethod Final
        {
            get { return _XmlSchemaType.Final; }
            set { _XmlSchemaType.Final = value; }
        }

        [DispId(2)]
        public VallaRel.Xml.XmlQualifiedName QualifiedName
        {
            get { return (VallaRel.Xml.XmlQualifiedName)_XmlSchemaType.QualifiedName; }
        }

        [DispId(3)]
        public System.Xml.Schema.XmlSchemaDerivationMethod FinalResolved
        {
            // This is the read-only counterpart of Final, which the framework fills in when the
            // schema is compiled.
            get { return _XmlSchemaType.FinalResolved; }
        }

        [DispId(4)]
        public XmlSchemaType BaseXmlSchemaType
        {
            // The cast uses this class's own implicit operator, so a type with no base returns
            // null instead of an empty wrapper.
            get { return (XmlSchemaType)_XmlSchemaType.BaseXmlSchemaType; }
        }

        [DispId(5)]
        public System.Xml.Schema.XmlSchemaDerivationMethod DerivedBy
        {
            get { return _XmlSchemaType.DerivedBy; }
        }

        [DispId(6)]
        public XmlSchemaDatatype Datatype
        {
            get { return (XmlSchemaDatatype)_XmlSchemaType.Datatype; }
        }

        [DispId(7)]
        public bool IsMixed
        {
            get { return _XmlSchemaType.IsMixed; }
            set { _XmlSchemaType.IsMixed = value; }
        }

        [DispId(8)]
        public System.Xml.Schema.XmlTypeCode TypeCode
        {
            get { return _XmlSchemaType.TypeCode; }
        }

        [DispId(9)]
        public string Id
        {
            get { return _XmlSchemaType.Id; }
            set { _XmlSchemaType.Id = value; }
        }

        [DispId(10)]
        public XmlSchemaAnnotation Annotation
        {
            get { return (XmlSchemaAnnotation)_XmlSchemaType.Annotation; }

            // The setter converts the annotation wrapper back to the framework type before storing
            // it, mirroring the getter's conversion.
            set { _XmlSchemaType.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }

        [DispId(11)]
        public XmlAttributeArray UnhandledAttributes
        {
            get { return (XmlAttributeArray)_XmlSchemaType.UnhandledAttributes; }

            // The attribute array is converted in both directions, so the getter and setter deal
            // in XmlAttributeArray rather than a raw XmlAttribute[].
            set { _XmlSchemaType.UnhandledAttributes = (System.Xml.XmlAttribute[]) value; }
        }

        [DispId(12)]
        public int LineNumber
        {
            get { return _XmlSchemaType.LineNumber; }

            set { _XmlSchemaType.LineNumber = value; }
        }

        [DispId(13)]
        public int LinePosition
        {
            get { return _XmlSchemaType.LinePosition; }

            set { _XmlSchemaType.LinePosition = value; }
        }

        [DispId(14)]
        public string SourceUri
        {
            get { return _XmlSchemaType.SourceUri; }

            set { _XmlSchemaType.SourceUri = value; }
        }

        [DispId(15)]
        public XmlSchemaObject Parent
        {
            get { return (XmlSchemaObject)_XmlSchemaType.Parent; }

            set { _XmlSchemaType.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }

        [DispId(16)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaType.Namespaces; }

            set { _XmlSchemaType.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }

        [DispId(17)]
        public override string ToString()
        {
           return _XmlSchemaType.ToString();
        }
        [DispId(18)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the wrapped object's
            // own Equals decides the result.
            return _XmlSchemaType.Equals(ClrUtils.UnwrapObject(obj)); 
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaType.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public override int GetHashCode()
        {
            // Delegating to the wrapped object keeps hashing consistent with Equals above.
            return _XmlSchemaType.GetHashCode();
        }

        [DispId(21)]
        public XmlSchemaAnnotated AsXmlSchemaAnnotated()
        {
            // Returns a base-typed view of the same framework instance. The XmlSchemaAnnotated
            // constructor reverses this step.
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaType);
        }
        [DispId(22)]
        public new Type GetType()
        {
            return (Type)_XmlSchemaType.GetType(); 
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the runtime type of the wrapper class itself, which is the
            // reverse of what GetType above returns.
            return (Type)base.GetType();
        }
        [DispId(24)]
        public object Unwrap()
        {
            // Hands back the held reference itself, so mutations through it affect this wrapper.
            return _XmlSchemaType;
        }
        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaType);
        }
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaType);
        }
    }
}
