/*
 * Wraps a System.Xml.Schema.XmlSchemaNumericFacet, the library's abstract base shared by the
 * length, minLength, maxLength, totalDigits and fractionDigits facets. It has no parameterless
 * constructor because the library type is abstract, so an instance always wraps an existing facet
 * of one of those kinds. Each property forwards to that facet, so writes land on the library
 * object at once. The class sits between the facet wrapper and wrappers such as the fractionDigits
 * one: the constructor taking an XmlSchemaFacet wrapper narrows downward, and AsXmlSchemaFacet
 * widens upward, both sharing one library object.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaNumericFacet : VallaRel.IClrObject
    {
        /// <summary>
        /// The argument may be any concrete numeric facet, so later GetType calls report that
        /// subclass rather than the abstract base.
        /// </summary>
        public    XmlSchemaNumericFacet(System.Xml.Schema.XmlSchemaNumericFacet xmlSchemaNumericFacet) { _XmlSchemaNumericFacet = xmlSchemaNumericFacet; }
        private   System.Xml.Schema.XmlSchemaNumericFacet _XmlSchemaNumericFacet;   //C#:ClrObject
        /// <summary>
        /// Narrows a facet wrapper by asking ClrUtils.UnWrap for a numeric facet from it.
        /// </summary>
        public    XmlSchemaNumericFacet(XmlSchemaFacet xmlschemafacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaNumericFacet>(xmlschemafacet)) {}
                      /// <summary>Implicit cast operator from System.Xml.Schema.XmlSchemaNumericFacet.</summary>
        public static implicit operator XmlSchemaNumericFacet(System.Xml.Schema.XmlSchemaNumericFacet xmlSchemaNumericFacet)
        {
            // Wrapping happens on every conversion, so each call yields a separate wrapper over
            // the same facet.
            if(xmlSchemaNumericFacet != null) return new XmlSchemaNumericFacet(xmlSchemaNumericFacet);
            return null;
        }
        /// <summary>Implicit cast operator to System.Xml.Schema.XmlSchemaNumericFacet.</summary>
        public static implicit operator System.Xml.Schema.XmlSchemaNumericFacet(XmlSchemaNumericFacet xmlSchemaNumericFacet)
        {
            // Returns the stored facet itself, so library code that receives it acts on the same
            // object this wrapper edits.
            if(xmlSchemaNumericFacet != null) return xmlSchemaNumericFacet._XmlSchemaNumericFacet;
            return null;
        }
        /// <summary>Implicit cast operator to XmlSchemaNumericFacet from ClrObject.</summary>
        public static implicit operator XmlSchemaNumericFacet(ClrObject rObject)
        {
            // Any numeric facet subclass passes this cast, for example a fractionDigits facet,
            // while a pattern or enumeration facet throws InvalidCastException.
            if (rObject != null)
                return new XmlSchemaNumericFacet((System.Xml.Schema.XmlSchemaNumericFacet)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>Implicit cast operator to ClrObject from XmlSchemaNumericFacet.</summary>
        public static implicit operator ClrObject(XmlSchemaNumericFacet xmlSchemaNumericFacet)
        {
            if (xmlSchemaNumericFacet != null)
                return ClrUtils.AsClrObject(xmlSchemaNumericFacet._XmlSchemaNumericFacet);
            return null;
        }                                                                                                                                                                                                                                                          //C#:XmlSchemaNumericFacet
/// <summary>
/// For each numeric facet kind Value is a non-negative integer written as text, such as "10" for
/// maxLength; the wrapper does not parse or range-check it.
/// </summary>
[DispId( 0)] public string Value { get { return _XmlSchemaNumericFacet.Value; } set { _XmlSchemaNumericFacet.Value = value; } }  //C#:String
/// <summary>
/// The setter changes the library facet's fixed flag directly, so the change takes effect on the
/// shared object immediately.
/// </summary>
[DispId( 1)] public bool IsFixed { get { return _XmlSchemaNumericFacet.IsFixed; } set { _XmlSchemaNumericFacet.IsFixed = value; } }  //C#:Boolean
[DispId( 2)] public string Id { get { return _XmlSchemaNumericFacet.Id; } set { _XmlSchemaNumericFacet.Id = value; } }  //C#:String
[DispId( 3)] public VallaRel.Xml.Schema.XmlSchemaAnnotation Annotation { get { return (VallaRel.Xml.Schema.XmlSchemaAnnotation)_XmlSchemaNumericFacet.Annotation; } set { _XmlSchemaNumericFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; } }  //C#:ClrObject
/// <summary>
/// The getter casts the library attribute array to XmlAttributeArray, and the setter casts back
/// before storing it.
/// </summary>
[DispId( 4)] public VallaRel.Xml.XmlAttributeArray UnhandledAttributes { get { return (VallaRel.Xml.XmlAttributeArray)_XmlSchemaNumericFacet.UnhandledAttributes; } set { _XmlSchemaNumericFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])value; } }  //C#:ClrObject[]
[DispId( 5)] public int LineNumber { get { return _XmlSchemaNumericFacet.LineNumber; } set { _XmlSchemaNumericFacet.LineNumber = value; } }  //C#:Int32
[DispId( 6)] public int LinePosition { get { return _XmlSchemaNumericFacet.LinePosition; } set { _XmlSchemaNumericFacet.LinePosition = value; } }  //C#:Int32
[DispId( 7)] public string SourceUri { get { return _XmlSchemaNumericFacet.SourceUri; } set { _XmlSchemaNumericFacet.SourceUri = value; } }  //C#:String
/// <summary>
/// Parent is cast in both directions, so it is set and read through the library's XmlSchemaObject
/// type.
/// </summary>
[DispId( 8)] public VallaRel.Xml.Schema.XmlSchemaObject Parent { get { return (VallaRel.Xml.Schema.XmlSchemaObject)_XmlSchemaNumericFacet.Parent; } set { _XmlSchemaNumericFacet.Parent = (System.Xml.Schema.XmlSchemaObject)value; } }  //C#:ClrObject
[DispId( 9)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaNumericFacet.Namespaces; } set { _XmlSchemaNumericFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; } }  //C#:ClrObject
[DispId(10)]
public override string ToString()
{
    return _XmlSchemaNumericFacet.ToString();
}
/// <summary>
/// Delegates equality to the held facet after the argument goes through ClrUtils.UnwrapObject.
/// </summary>
[DispId(11)]
public override bool Equals(Object obj) { return _XmlSchemaNumericFacet.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(12)] public bool Equals(ClrObject obj) { return _XmlSchemaNumericFacet.Equals(ClrUtils.UnwrapObject(obj)); }
/// <summary>
/// Hash value comes from the held facet, keeping it consistent with Equals.
/// </summary>
[DispId(13)]
public override int GetHashCode()
{
    return _XmlSchemaNumericFacet.GetHashCode();
}
/// <summary>
/// Widens to the XmlSchemaFacet wrapper over the same library object, so properties set through
/// either view stay in step.
/// </summary>
[DispId(14)]
public XmlSchemaFacet AsXmlSchemaFacet()
{
    return ClrUtils.Wrap<XmlSchemaFacet>(_XmlSchemaNumericFacet);
}
/// <summary>
/// Hides object.GetType; because the library base is abstract, the result is always a concrete
/// subclass such as XmlSchemaMaxLengthFacet.
/// </summary>
[DispId(15)]
public Type GetType()
{
    return (Type)(_XmlSchemaNumericFacet.GetType());
}
/// <summary>
/// Uses object.GetType on this instance, giving the wrapper class rather than the library class.
/// </summary>
[DispId(16)]
public Type GetWrappedType()
{
    return (Type)(base.GetType());
}
[DispId(17)]
public object Unwrap()
{
    return (_XmlSchemaNumericFacet);
}
/// <summary>
/// Passes the held facet to ClrUtils.AsPointer and returns whatever pointer that yields.
/// </summary>
[DispId(18)]
public IntPtr AsPointer()
{
    return ClrUtils.AsPointer(_XmlSchemaNumericFacet);
}
[DispId(19)]
public ClrObject AsClrObject()
{
    return ClrUtils.AsClrObject(_XmlSchemaNumericFacet);
}
    }   //class XmlSchemaNumericFacet
}   //namespace VallaRel.Xml.Schema
