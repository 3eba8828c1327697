/*
 * Exposes a System.Xml.Schema.XmlSchemaExternal, the library's abstract base for schema include,
 * import and redefine elements, through members with fixed DispId numbers. The wrapper keeps one
 * library object, and every property reads or writes that object directly, so nothing is cached
 * and changes made through any other reference appear here at once. Implicit conversions link the
 * wrapper, the library type and ClrObject, and each maps null to null. The class inherits only
 * from IClrObject, so a caller moves to the XmlSchemaObject view through AsXmlSchemaObject rather
 * than by inheritance.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaExternal : VallaRel.IClrObject
    {
        public    XmlSchemaExternal(System.Xml.Schema.XmlSchemaExternal xmlSchemaExternal) { _XmlSchemaExternal = xmlSchemaExternal; }
        /// <summary>
        /// The only state; every member forwards to this reference, which is stored as given, so
        /// the wrapper and any other holder share one library object.
        /// </summary>
        private   System.Xml.Schema.XmlSchemaExternal _XmlSchemaExternal;   //C#:ClrObject
        /// <summary>
        /// Narrows a wrapper of the XmlSchemaObject type to this one: ClrUtils.UnWrap supplies the
        /// library object, and the main constructor then stores it.
        /// </summary>
        public    XmlSchemaExternal(XmlSchemaObject xmlschemaobject) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaExternal>(xmlschemaobject)) {}
                      /// <summary>Implicit cast operator from System.Xml.Schema.XmlSchemaExternal.</summary>
        public static implicit operator XmlSchemaExternal(System.Xml.Schema.XmlSchemaExternal xmlSchemaExternal)
        {
            // Each conversion builds a fresh wrapper, so converting one library object twice
            // yields two distinct wrapper references that still forward to the same object.
            if(xmlSchemaExternal != null) return new XmlSchemaExternal(xmlSchemaExternal);
            return null;
        }
        /// <summary>Implicit cast operator to System.Xml.Schema.XmlSchemaExternal.</summary>
        public static implicit operator System.Xml.Schema.XmlSchemaExternal(XmlSchemaExternal xmlSchemaExternal)
        {
            // Returns the held reference rather than a copy, so library calls made with the result
            // act on the very object this wrapper forwards to.
            if(xmlSchemaExternal != null) return xmlSchemaExternal._XmlSchemaExternal;
            return null;
        }
        /// <summary>Implicit cast operator to XmlSchemaExternal from ClrObject.</summary>
        public static implicit operator XmlSchemaExternal(ClrObject rObject)
        {
            // The explicit cast of UnwrapObject's result throws InvalidCastException when that
            // result is a non-null object of an unrelated type, such as a facet.
            if (rObject != null)
                return new XmlSchemaExternal((System.Xml.Schema.XmlSchemaExternal)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>Implicit cast operator to ClrObject from XmlSchemaExternal.</summary>
        public static implicit operator ClrObject(XmlSchemaExternal xmlSchemaExternal)
        {
            if (xmlSchemaExternal != null)
                return ClrUtils.AsClrObject(xmlSchemaExternal._XmlSchemaExternal);
            return null;
        }                                                                                                                                                                                                                                                                                                                   //C#:XmlSchemaExternal
/// <summary>
/// DispId numbers run from 0 to 18 in declaration order, and each names one member for COM
/// dispatch; changing or reusing a number alters what late-bound callers reach.
/// </summary>
[DispId( 0)] public string SchemaLocation { get { return _XmlSchemaExternal.SchemaLocation; } set { _XmlSchemaExternal.SchemaLocation = value; } }  //C#:String
/// <summary>
/// Both accessors cast between the wrapper schema type and the library schema type, so a value set
/// here lands on the library object and is read back wrapped again.
/// </summary>
[DispId( 1)] public VallaRel.Xml.Schema.XmlSchema Schema { get { return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemaExternal.Schema; } set { _XmlSchemaExternal.Schema = (System.Xml.Schema.XmlSchema)value; } }  //C#:ClrObject
[DispId( 2)] public string Id { get { return _XmlSchemaExternal.Id; } set { _XmlSchemaExternal.Id = value; } }  //C#:String
[DispId( 3)] public VallaRel.Xml.XmlAttributeArray UnhandledAttributes { get { return (VallaRel.Xml.XmlAttributeArray)_XmlSchemaExternal.UnhandledAttributes; } set { _XmlSchemaExternal.UnhandledAttributes = (System.Xml.XmlAttribute[])value; } }  //C#:ClrObject[]
[DispId( 4)] public int LineNumber { get { return _XmlSchemaExternal.LineNumber; } set { _XmlSchemaExternal.LineNumber = value; } }  //C#:Int32
[DispId( 5)] public int LinePosition { get { return _XmlSchemaExternal.LinePosition; } set { _XmlSchemaExternal.LinePosition = value; } }  //C#:Int32
[DispId( 6)] public string SourceUri { get { return _XmlSchemaExternal.SourceUri; } set { _XmlSchemaExternal.SourceUri = value; } }  //C#:String
[DispId( 7)] public VallaRel.Xml.Schema.XmlSchemaObject Parent { get { return (VallaRel.Xml.Schema.XmlSchemaObject)_XmlSchemaExternal.Parent; } set { _XmlSchemaExternal.Parent = (System.Xml.Schema.XmlSchemaObject)value; } }  //C#:ClrObject
[DispId( 8)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaExternal.Namespaces; } set { _XmlSchemaExternal.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; } }  //C#:ClrObject
[DispId( 9)]
public override string ToString()
{
    return _XmlSchemaExternal.ToString();
}
/// <summary>
/// Equality and hashing both defer to the held object, so two wrappers around one library object
/// hash alike and compare equal when UnwrapObject reduces the argument to that object.
/// </summary>
[DispId(10)]
public override bool Equals(Object obj) { return _XmlSchemaExternal.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(11)] public bool Equals(ClrObject obj) { return _XmlSchemaExternal.Equals(ClrUtils.UnwrapObject(obj)); }
[DispId(12)]
public override int GetHashCode()
{
    return _XmlSchemaExternal.GetHashCode();
}
[DispId(13)]
public XmlSchemaObject AsXmlSchemaObject()
{
    // The XmlSchemaObject view wraps the same held object, so a property set through either
    // wrapper shows through the other.
    return ClrUtils.Wrap<XmlSchemaObject>(_XmlSchemaExternal);
}
/// <summary>
/// Hides object.GetType and reports the held object's runtime type, for example
/// System.Xml.Schema.XmlSchemaImport for an import element, not the wrapper's type.
/// </summary>
[DispId(14)]
public Type GetType()
{
    return (Type)(_XmlSchemaExternal.GetType());
}
/// <summary>
/// base.GetType() reaches object.GetType past the hiding member above, so this returns the wrapper
/// class itself, or a subclass of it.
/// </summary>
[DispId(15)]
public Type GetWrappedType()
{
    return (Type)(base.GetType());
}
/// <summary>
/// Hands out the held reference itself, so edits made through it are seen by this wrapper's
/// properties.
/// </summary>
[DispId(16)]
public object Unwrap()
{
    return (_XmlSchemaExternal);
}
[DispId(17)]
public IntPtr AsPointer()
{
    return ClrUtils.AsPointer(_XmlSchemaExternal);
}
/// <summary>
/// Gives the same result as the implicit ClrObject conversion, but is callable on an instance.
/// </summary>
[DispId(18)]
public ClrObject AsClrObject()
{
    return ClrUtils.AsClrObject(_XmlSchemaExternal);
}
    }   //class XmlSchemaExternal
}   //namespace VallaRel.Xml.Schema
