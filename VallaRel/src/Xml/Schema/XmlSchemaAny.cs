/*
 * Wraps a System.Xml.Schema.XmlSchemaAny, the schema particle for an any-element wildcard, so its
 * settings can be read and written through this library's types. Each property gets and sets the
 * one inner object, converting Annotation, UnhandledAttributes, Parent and Namespaces between the
 * System types and the wrapper types on the way in and out. Implicit operators convert between the
 * wrapper, the raw schema object and ClrObject, with null mapping to null. A
 * SchemaImporterExtension argument of this type is turned back into the raw object by the
 * conversion to System.Xml.Schema.XmlSchemaAny.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.IO.Ports;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaAny : IClrObject
    {
        /// <summary>
        /// The inner schema object that all members read and write; a wrapper around null fails on
        /// its first member call.
        /// </summary>
        System.Xml.Schema.XmlSchemaAny _XmlSchemaAny;

        public XmlSchemaAny (System.Xml.Schema.XmlSchemaAny xmlSchemaAny)
        {
            _XmlSchemaAny = xmlSchemaAny;
        }

        /// <summary>
        /// A new, empty XmlSchemaAny is created as the inner object, so this path never stores
        /// null.
        /// </summary>
        public XmlSchemaAny ():this(new System.Xml.Schema.XmlSchemaAny() )
        {

        }
        /// <summary>
        /// ClrUtils.UnWrap takes the inner object out of a particle wrapper as XmlSchemaAny before
        /// it is stored.
        /// </summary>
        public XmlSchemaAny (VallaRel.Xml.Schema.XmlSchemaParticle xmlschemaparticle):this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAny>(xmlschemaparticle))
        {

        }
        public static  implicit operator XmlSchemaAny(System.Xml.Schema.XmlSchemaAny xmlSchemaAny)
        {
            if (xmlSchemaAny != null)
                return new XmlSchemaAny(xmlSchemaAny);
            else
                return null;
        }
        /// <summary>
        /// Returns the stored inner object itself, or null for a null wrapper.
        /// SchemaImporterExtension.ImportAnyElement relies on this conversion when it casts its
        /// argument.
        /// </summary>
        public static  implicit operator System.Xml.Schema.XmlSchemaAny(XmlSchemaAny xmlSchemaAny)
        {
            if (xmlSchemaAny != null)
                return xmlSchemaAny._XmlSchemaAny;
            else
                return null;
        }
        /// <summary>
        /// The value from ClrUtils.UnwrapObject must be an XmlSchemaAny, or the cast fails.
        /// </summary>
        public static implicit operator XmlSchemaAny (ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaAny((System.Xml.Schema.XmlSchemaAny)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(XmlSchemaAny xmlSchemaAny)
        {
            if (xmlSchemaAny != null)
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaAny._XmlSchemaAny);
            else
                return null;
        }
        /// <summary>
        /// The namespace constraint string of the wildcard, passed straight through to the inner
        /// object.
        /// </summary>
        [DispId(0)]
        public string Namespace
        {
        get { return _XmlSchemaAny.Namespace; }
        set { _XmlSchemaAny.Namespace = value; }
        }
        /// <summary>
        /// Uses the System enum directly, so no conversion is needed in either direction.
        /// </summary>
        [DispId(1)]
        public System.Xml.Schema.XmlSchemaContentProcessing ProcessContents
        {
        get { return _XmlSchemaAny.ProcessContents; }
        set { _XmlSchemaAny.ProcessContents = value; }
        }
        /// <summary>
        /// MinOccursString and MinOccurs are linked inside the wrapped particle: setting one
        /// updates the other. For example, setting MaxOccursString to "unbounded" leaves MaxOccurs
        /// at decimal.MaxValue.
        /// </summary>
        [DispId(2)]
        public string MinOccursString
        {
        get { return _XmlSchemaAny.MinOccursString; }
        set { _XmlSchemaAny.MinOccursString = value; }
        }
        [DispId(3)]
        public string MaxOccursString
        {
        get { return _XmlSchemaAny.MaxOccursString; }
        set { _XmlSchemaAny.MaxOccursString = value; }
        }
        /// <summary>
        /// Decimal forms of the occurrence bounds; writing them goes to the same state as the
        /// string forms above.
        /// </summary>
        [DispId(4)]
        public decimal MinOccurs
        {
        get { return _XmlSchemaAny.MinOccurs; }
        set { _XmlSchemaAny.MinOccurs = value; }
        }
        [DispId(5)]
        public decimal MaxOccurs
        {
        get { return _XmlSchemaAny.MaxOccurs; }
        set { _XmlSchemaAny.MaxOccurs = value; }
        }
        [DispId(6)]
        public string Id
        {
        get { return _XmlSchemaAny.Id; }
        set { _XmlSchemaAny.Id = value; }
        }
        /// <summary>
        /// The getter and the setter each cast between the System annotation type and the wrapper
        /// type, so a new value is stored as the raw System object.
        /// </summary>
        [DispId(7)]
        public XmlSchemaAnnotation Annotation
        {
        get { return (XmlSchemaAnnotation)_XmlSchemaAny.Annotation; }
        set { _XmlSchemaAny.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }
        /// <summary>
        /// The array wrapper is cast to a System.Xml.XmlAttribute array on set, and cast from one
        /// on get.
        /// </summary>
        [DispId(8)]
        public XmlAttributeArray UnhandledAttributes
        {
        get { return (XmlAttributeArray)_XmlSchemaAny.UnhandledAttributes; }
        set { _XmlSchemaAny.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }
        /// <summary>
        /// LineNumber, LinePosition and SourceUri are plain pass-throughs of the inner object's
        /// source-location fields.
        /// </summary>
        [DispId(9)]
        public int LineNumber
        {
        get { return _XmlSchemaAny.LineNumber; }
        set { _XmlSchemaAny.LineNumber = value; }
        }
        [DispId(10)]
        public int LinePosition
        {
        get { return _XmlSchemaAny.LinePosition; }
        set { _XmlSchemaAny.LinePosition = value; }
        }
        [DispId(11)]
        public string SourceUri
        {
        get { return _XmlSchemaAny.SourceUri; }
        set { _XmlSchemaAny.SourceUri = value; }
        }
        /// <summary>
        /// Parent is converted both ways by casts, like Annotation.
        /// </summary>
        [DispId(12)]
        public XmlSchemaObject Parent
        {
        get { return (XmlSchemaObject)_XmlSchemaAny.Parent; }
        set { _XmlSchemaAny.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }
        [DispId(13)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
        get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaAny.Namespaces; }
        set { _XmlSchemaAny.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        [DispId(14)]
        public override string ToString()
        {
            return _XmlSchemaAny.ToString();
        }
        /// <summary>
        /// Compares the inner object with the result of ClrUtils.UnwrapObject on the argument;
        /// GetHashCode hashes that same inner object.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaAny.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaAny.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(17)]
        public override int GetHashCode()
        {
            return _XmlSchemaAny.GetHashCode();
        }
        /// <summary>
        /// Presents the same inner object as a particle wrapper through ClrUtils.Wrap; no copy is
        /// made.
        /// </summary>
        [DispId(18)]
        public VallaRel.Xml.Schema.XmlSchemaParticle AsXmlSchemaParticle()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.XmlSchemaParticle>(_XmlSchemaAny);
        }
        /// <summary>
        /// This method hides object.GetType and returns the inner object's type, while
        /// GetWrappedType reports the wrapper class.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return (Type)_XmlSchemaAny.GetType();
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _XmlSchemaAny;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaAny);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaAny);
        }
    }
}
