/*
 * Wraps a System.Xml.Schema.XmlSchemaFractionDigitsFacet, the concrete library facet for the XML
 * Schema fractionDigits restriction. Unlike its abstract base types it can be created from
 * nothing: the parameterless constructor builds a new library facet and wraps it, so a caller can
 * create the facet, set Value and IsFixed, and then pass the wrapper, or the library object from
 * the implicit conversion, wherever a facet is expected. Every property writes through to that one
 * library object at once. AsXmlSchemaNumericFacet and the constructor taking an
 * XmlSchemaNumericFacet wrapper move between this class and its base-level wrapper, because the
 * two wrapper classes are not related by inheritance.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaFractionDigitsFacet : VallaRel.IClrObject
    {
        /// <summary>
        /// Stores the given facet as is; this is also the target of the parameterless constructor,
        /// which passes in a freshly built library facet.
        /// </summary>
        public    XmlSchemaFractionDigitsFacet(System.Xml.Schema.XmlSchemaFractionDigitsFacet xmlSchemaFractionDigitsFacet) { _XmlSchemaFractionDigitsFacet = xmlSchemaFractionDigitsFacet; }
        private   System.Xml.Schema.XmlSchemaFractionDigitsFacet _XmlSchemaFractionDigitsFacet;   //C#:ClrObject
        /// <summary>Default constructor.</summary>
        public    XmlSchemaFractionDigitsFacet() : this(new System.Xml.Schema.XmlSchemaFractionDigitsFacet()) { }
        /// <summary>
        /// Narrows a numeric-facet wrapper: ClrUtils.UnWrap is asked for a fractionDigits facet
        /// from it before the main constructor stores the result.
        /// </summary>
        public    XmlSchemaFractionDigitsFacet(XmlSchemaNumericFacet xmlschemanumericfacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaFractionDigitsFacet>(xmlschemanumericfacet)) {}
                      /// <summary>Implicit cast operator from System.Xml.Schema.XmlSchemaFractionDigitsFacet.</summary>
        public static implicit operator XmlSchemaFractionDigitsFacet(System.Xml.Schema.XmlSchemaFractionDigitsFacet xmlSchemaFractionDigitsFacet)
        {
            // A null library facet gives a null wrapper, not a wrapper around null.
            if(xmlSchemaFractionDigitsFacet != null) return new XmlSchemaFractionDigitsFacet(xmlSchemaFractionDigitsFacet);
            return null;
        }
        /// <summary>Implicit cast operator to System.Xml.Schema.XmlSchemaFractionDigitsFacet.</summary>
        public static implicit operator System.Xml.Schema.XmlSchemaFractionDigitsFacet(XmlSchemaFractionDigitsFacet xmlSchemaFractionDigitsFacet)
        {
            // The library facet comes back by reference, so edits through it appear in this
            // wrapper.
            if(xmlSchemaFractionDigitsFacet != null) return xmlSchemaFractionDigitsFacet._XmlSchemaFractionDigitsFacet;
            return null;
        }
        /// <summary>Implicit cast operator to XmlSchemaFractionDigitsFacet from ClrObject.</summary>
        public static implicit operator XmlSchemaFractionDigitsFacet(ClrObject rObject)
        {
            // The cast accepts only a fractionDigits facet; another kind of numeric facet, such as
            // totalDigits, throws InvalidCastException here even though it shares the base type.
            if (rObject != null)
                return new XmlSchemaFractionDigitsFacet((System.Xml.Schema.XmlSchemaFractionDigitsFacet)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>Implicit cast operator to ClrObject from XmlSchemaFractionDigitsFacet.</summary>
        public static implicit operator ClrObject(XmlSchemaFractionDigitsFacet xmlSchemaFractionDigitsFacet)
        {
            // A null wrapper maps to a null ClrObject, as in the other conversions.
            if (xmlSchemaFractionDigitsFacet != null)
                return ClrUtils.AsClrObject(xmlSchemaFractionDigitsFacet._XmlSchemaFractionDigitsFacet);
            return null;
        }                                                                                                                                                                                                                          //C#:XmlSchemaFractionDigitsFacet
/// <summary>
/// Value holds the digit count as text, for example "2" to allow two digits after the decimal
/// point; the wrapper stores the string unparsed.
/// </summary>
[DispId( 0)] public string Value { get { return _XmlSchemaFractionDigitsFacet.Value; } set { _XmlSchemaFractionDigitsFacet.Value = value; } }  //C#:String
/// <summary>
/// IsFixed mirrors the facet's fixed attribute in XML Schema, which stops types derived by
/// restriction from changing this facet's value.
/// </summary>
[DispId( 1)] public bool IsFixed { get { return _XmlSchemaFractionDigitsFacet.IsFixed; } set { _XmlSchemaFractionDigitsFacet.IsFixed = value; } }  //C#:Boolean
[DispId( 2)] public string Id { get { return _XmlSchemaFractionDigitsFacet.Id; } set { _XmlSchemaFractionDigitsFacet.Id = value; } }  //C#:String
/// <summary>
/// The annotation is cast to the library type on set and to the wrapper type on get, so both sides
/// see one annotation object.
/// </summary>
[DispId( 3)] public VallaRel.Xml.Schema.XmlSchemaAnnotation Annotation { get { return (VallaRel.Xml.Schema.XmlSchemaAnnotation)_XmlSchemaFractionDigitsFacet.Annotation; } set { _XmlSchemaFractionDigitsFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; } }  //C#:ClrObject
[DispId( 4)] public VallaRel.Xml.XmlAttributeArray UnhandledAttributes { get { return (VallaRel.Xml.XmlAttributeArray)_XmlSchemaFractionDigitsFacet.UnhandledAttributes; } set { _XmlSchemaFractionDigitsFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])value; } }  //C#:ClrObject[]
/// <summary>
/// The source location can be set by hand, for example after building the facet in code, and the
/// library object then reports the new values.
/// </summary>
[DispId( 5)] public int LineNumber { get { return _XmlSchemaFractionDigitsFacet.LineNumber; } set { _XmlSchemaFractionDigitsFacet.LineNumber = value; } }  //C#:Int32
[DispId( 6)] public int LinePosition { get { return _XmlSchemaFractionDigitsFacet.LinePosition; } set { _XmlSchemaFractionDigitsFacet.LinePosition = value; } }  //C#:Int32
[DispId( 7)] public string SourceUri { get { return _XmlSchemaFractionDigitsFacet.SourceUri; } set { _XmlSchemaFractionDigitsFacet.SourceUri = value; } }  //C#:String
[DispId( 8)] public VallaRel.Xml.Schema.XmlSchemaObject Parent { get { return (VallaRel.Xml.Schema.XmlSchemaObject)_XmlSchemaFractionDigitsFacet.Parent; } set { _XmlSchemaFractionDigitsFacet.Parent = (System.Xml.Schema.XmlSchemaObject)value; } }  //C#:ClrObject
[DispId( 9)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaFractionDigitsFacet.Namespaces; } set { _XmlSchemaFractionDigitsFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; } }  //C#:ClrObject
[DispId(10)]
public override string ToString()
{
    return _XmlSchemaFractionDigitsFacet.ToString();
}
/// <summary>
/// Equality is decided by the held library facet's Equals after the argument is passed through
/// ClrUtils.UnwrapObject.
/// </summary>
[DispId(11)]
public override bool Equals(Object obj) { return _XmlSchemaFractionDigitsFacet.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(12)] public bool Equals(ClrObject obj) { return _XmlSchemaFractionDigitsFacet.Equals(ClrUtils.UnwrapObject(obj)); }
/// <summary>
/// Forwards to the held facet, so wrappers around the same facet give the same hash.
/// </summary>
[DispId(13)]
public override int GetHashCode()
{
    return _XmlSchemaFractionDigitsFacet.GetHashCode();
}
/// <summary>
/// Produces a numeric-facet wrapper over the same library object, so setting Value through that
/// wrapper changes this one too.
/// </summary>
[DispId(14)]
public XmlSchemaNumericFacet AsXmlSchemaNumericFacet()
{
    return ClrUtils.Wrap<XmlSchemaNumericFacet>(_XmlSchemaFractionDigitsFacet);
}
/// <summary>
/// Hides object.GetType and returns System.Xml.Schema.XmlSchemaFractionDigitsFacet, or the held
/// object's subclass if it has one.
/// </summary>
[DispId(15)]
public Type GetType()
{
    return (Type)(_XmlSchemaFractionDigitsFacet.GetType());
}
/// <summary>
/// base.GetType() avoids the hiding member above and returns the wrapper's own class.
/// </summary>
[DispId(16)]
public Type GetWrappedType()
{
    return (Type)(base.GetType());
}
[DispId(17)]
public object Unwrap()
{
    // The held facet is returned as object; a caller must cast it to use the library members.
    return (_XmlSchemaFractionDigitsFacet);
}
[DispId(18)]
public IntPtr AsPointer()
{
    return ClrUtils.AsPointer(_XmlSchemaFractionDigitsFacet);
}
[DispId(19)]
public ClrObject AsClrObject()
{
    return ClrUtils.AsClrObject(_XmlSchemaFractionDigitsFacet);
}
    }   //class XmlSchemaFractionDigitsFacet
}   //namespace VallaRel.Xml.Schema
