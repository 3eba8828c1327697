/*
 * Wraps one System.Xml.Schema.XmlSchemaObject in a single field and forwards each property and
 * method to it, converting between wrapper and framework types at the boundary. Four implicit
 * operators move between the wrapper, the framework object and a ClrObject handle, and each maps
 * null to null. Equality, hashing and string form come from the wrapped instance, with arguments
 * unwrapped first. Unwrap, AsPointer and AsClrObject hand the same instance back to the host in
 * different forms.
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
    /// <summary>
    /// Wraps an XML schema object, exposing its source position, parent and namespace declarations
    /// to the host.
    /// </summary>
    public class XmlSchemaObject : IClrObject
    {
        /// <summary>
        /// The only state; all members except GetWrappedType read or write through this reference,
        /// so wrappers built around one framework object see each other's changes.
        /// </summary>
        System.Xml.Schema.XmlSchemaObject _XmlSchemaObject;

        /// <summary>
        /// No null check; members on a wrapper around null throw.
        /// </summary>
        public XmlSchemaObject (System.Xml.Schema.XmlSchemaObject xmlSchemaObject)
        {
            _XmlSchemaObject = xmlSchemaObject;
        }

        /// <summary>
        /// A null framework value becomes a null wrapper, not a wrapper whose members would throw.
        /// </summary>
        public static  implicit operator XmlSchemaObject(System.Xml.Schema.XmlSchemaObject xmlSchemaObject)
        {
            if (xmlSchemaObject != null)
                return new XmlSchemaObject(xmlSchemaObject);
            else
                return null;
        }
        /// <summary>
        /// Returns the stored reference itself, so changes made through either side are seen by
        /// both.
        /// </summary>
        public static  implicit operator System.Xml.Schema.XmlSchemaObject(XmlSchemaObject xmlSchemaObject)
        {
            if (xmlSchemaObject != null)
                return xmlSchemaObject._XmlSchemaObject;
            else
                return null;
        }
        /// <summary>
        /// The handle must hold an XmlSchemaObject or a derived type, or the cast throws.
        /// </summary>
        public static implicit operator XmlSchemaObject (ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaObject((System.Xml.Schema.XmlSchemaObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// A null wrapper gives a null handle instead of reaching the field.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaObject xmlSchemaObject)
        {
            if (xmlSchemaObject != null)
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaObject._XmlSchemaObject);
            else
                return null;
        }
        /// <summary>
        /// DispId values are the numbers a late-bound host uses to reach each member, so changing
        /// or reusing one changes which member an existing host call reaches.
        /// </summary>
        [DispId(0)]
        public int LineNumber
        {
        get { return _XmlSchemaObject.LineNumber; }
        // Line and position values are passed to the framework object unchanged; the wrapper does
        // no range check.
        set { _XmlSchemaObject.LineNumber = value; }
        }
        [DispId(1)]
        public int LinePosition
        {
        get { return _XmlSchemaObject.LinePosition; }
        set { _XmlSchemaObject.LinePosition = value; }
        }
        [DispId(2)]
        public string SourceUri
        {
        get { return _XmlSchemaObject.SourceUri; }
        set { _XmlSchemaObject.SourceUri = value; }
        }
        /// <summary>
        /// Parent is converted through the wrapper in both directions; setting it changes the
        /// wrapped object itself.
        /// </summary>
        [DispId(3)]
        public XmlSchemaObject Parent
        {
        get { return (XmlSchemaObject)_XmlSchemaObject.Parent; }
        set { _XmlSchemaObject.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }
        [DispId(4)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
        // Namespace declarations are converted to and from their wrapper type in each accessor.
        get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaObject.Namespaces; }
        set { _XmlSchemaObject.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        [DispId(5)]
        public override string ToString()
        {
            return _XmlSchemaObject.ToString();
        }
        /// <summary>
        /// The argument is unwrapped before the comparison, so the wrapped object decides equality
        /// against whatever framework object the argument holds.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashing comes from the same wrapped instance as Equals, so the two stay consistent
            // for use as dictionary keys.
            return _XmlSchemaObject.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType to report the wrapped schema type, which may be a derived class.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return (Type)_XmlSchemaObject.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding method above, so this reports
            // the wrapper class itself.
            return (Type)base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            // Hands back the same framework object the field holds, not a copy.
            return _XmlSchemaObject;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaObject);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaObject);
        }
    }
}
