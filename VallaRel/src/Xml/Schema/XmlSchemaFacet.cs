/*
 * Gives dispatch access to a System.Xml.Schema.XmlSchemaFacet, the library's abstract base for
 * restriction facets such as length, pattern or enumeration. There is no parameterless
 * constructor, so every instance starts from an existing library facet, given directly or drawn
 * from an XmlSchemaAnnotated wrapper. Properties forward each get and set straight to that one
 * facet, and the conversion operators and As methods pass the same object on in other forms.
 * Wrappers for related schema types are separate classes, not subclasses, so moving between levels
 * goes through constructors and the As methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaFacet : VallaRel.IClrObject
    {
        public    XmlSchemaFacet(System.Xml.Schema.XmlSchemaFacet xmlSchemaFacet) { _XmlSchemaFacet = xmlSchemaFacet; }
        /// <summary>
        /// Shared by every member; because the wrapper never replaces it after construction, one
        /// wrapper always speaks for one library facet.
        /// </summary>
        private   System.Xml.Schema.XmlSchemaFacet _XmlSchemaFacet;   //C#:ClrObject
        /// <summary>
        /// Narrows an XmlSchemaAnnotated wrapper by asking ClrUtils.UnWrap for an XmlSchemaFacet
        /// from it.
        /// </summary>
        public    XmlSchemaFacet(XmlSchemaAnnotated xmlschemaannotated) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaFacet>(xmlschemaannotated)) {}
                      /// <summary>Implicit cast operator from System.Xml.Schema.XmlSchemaFacet.</summary>
        public static implicit operator XmlSchemaFacet(System.Xml.Schema.XmlSchemaFacet xmlSchemaFacet)
        {
            // A new wrapper is made on every conversion, so reference equality between two
            // converted wrappers is not a test of whether they share a facet; Equals is.
            if(xmlSchemaFacet != null) return new XmlSchemaFacet(xmlSchemaFacet);
            return null;
        }
        /// <summary>Implicit cast operator to System.Xml.Schema.XmlSchemaFacet.</summary>
        public static implicit operator System.Xml.Schema.XmlSchemaFacet(XmlSchemaFacet xmlSchemaFacet)
        {
            // Returns the stored facet itself, so the caller and the wrapper share one object.
            if(xmlSchemaFacet != null) return xmlSchemaFacet._XmlSchemaFacet;
            return null;
        }
        /// <summary>Implicit cast operator to XmlSchemaFacet from ClrObject.</summary>
        public static implicit operator XmlSchemaFacet(ClrObject rObject)
        {
            // Any library subclass of XmlSchemaFacet, such as a pattern or length facet, passes
            // the cast; an unrelated non-null object throws InvalidCastException.
            if (rObject != null)
                return new XmlSchemaFacet((System.Xml.Schema.XmlSchemaFacet)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>Implicit cast operator to ClrObject from XmlSchemaFacet.</summary>
        public static implicit operator ClrObject(XmlSchemaFacet xmlSchemaFacet)
        {
            if (xmlSchemaFacet != null)
                return ClrUtils.AsClrObject(xmlSchemaFacet._XmlSchemaFacet);
            return null;
        }                                                                                                                                                                                                                                                                                                                   //C#:XmlSchemaFacet
/// <summary>
/// The facet text is passed through unparsed, whatever kind of facet the held object is.
/// </summary>
[DispId( 0)] public string Value { get { return _XmlSchemaFacet.Value; } set { _XmlSchemaFacet.Value = value; } }  //C#:String
[DispId( 1)] public bool IsFixed { get { return _XmlSchemaFacet.IsFixed; } set { _XmlSchemaFacet.IsFixed = value; } }  //C#:Boolean
[DispId( 2)] public string Id { get { return _XmlSchemaFacet.Id; } set { _XmlSchemaFacet.Id = value; } }  //C#:String
/// <summary>
/// The setter casts the wrapper annotation back to the library type before storing it, so the
/// library facet always holds the library form.
/// </summary>
[DispId( 3)] public VallaRel.Xml.Schema.XmlSchemaAnnotation Annotation { get { return (VallaRel.Xml.Schema.XmlSchemaAnnotation)_XmlSchemaFacet.Annotation; } set { _XmlSchemaFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; } }  //C#:ClrObject
/// <summary>
/// Casts between XmlAttributeArray and System.Xml.XmlAttribute[] on each access; the setter stores
/// the array form that the cast yields.
/// </summary>
[DispId( 4)] public VallaRel.Xml.XmlAttributeArray UnhandledAttributes { get { return (VallaRel.Xml.XmlAttributeArray)_XmlSchemaFacet.UnhandledAttributes; } set { _XmlSchemaFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])value; } }  //C#:ClrObject[]
/// <summary>
/// LineNumber, LinePosition and SourceUri are writable here and change the values the library
/// object reports for its source location.
/// </summary>
[DispId( 5)] public int LineNumber { get { return _XmlSchemaFacet.LineNumber; } set { _XmlSchemaFacet.LineNumber = value; } }  //C#:Int32
[DispId( 6)] public int LinePosition { get { return _XmlSchemaFacet.LinePosition; } set { _XmlSchemaFacet.LinePosition = value; } }  //C#:Int32
[DispId( 7)] public string SourceUri { get { return _XmlSchemaFacet.SourceUri; } set { _XmlSchemaFacet.SourceUri = value; } }  //C#:String
[DispId( 8)] public VallaRel.Xml.Schema.XmlSchemaObject Parent { get { return (VallaRel.Xml.Schema.XmlSchemaObject)_XmlSchemaFacet.Parent; } set { _XmlSchemaFacet.Parent = (System.Xml.Schema.XmlSchemaObject)value; } }  //C#:ClrObject
[DispId( 9)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaFacet.Namespaces; } set { _XmlSchemaFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; } }  //C#:ClrObject
[DispId(10)]
public override string ToString()
{
    return _XmlSchemaFacet.ToString();
}
/// <summary>
/// Compares the held facet with whatever ClrUtils.UnwrapObject gives for obj, so the outcome is the
/// library object's own Equals.
/// </summary>
[DispId(11)]
public override bool Equals(Object obj) { return _XmlSchemaFacet.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(12)] public bool Equals(ClrObject obj) { return _XmlSchemaFacet.Equals(ClrUtils.UnwrapObject(obj)); }
/// <summary>
/// Matches Equals by hashing the same held facet, which keeps the two consistent for hashed
/// collections.
/// </summary>
[DispId(13)]
public override int GetHashCode()
{
    return _XmlSchemaFacet.GetHashCode();
}
/// <summary>
/// Wraps the same facet as an XmlSchemaAnnotated, giving a second live view of one object.
/// </summary>
[DispId(14)]
public XmlSchemaAnnotated AsXmlSchemaAnnotated()
{
    return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaFacet);
}
/// <summary>
/// Hides object.GetType; the result is the held facet's concrete library class, such as
/// XmlSchemaPatternFacet.
/// </summary>
[DispId(15)]
public Type GetType()
{
    return (Type)(_XmlSchemaFacet.GetType());
}
/// <summary>
/// Calls object.GetType directly, so the answer is the wrapper class, not the library class.
/// </summary>
[DispId(16)]
public Type GetWrappedType()
{
    return (Type)(base.GetType());
}
[DispId(17)]
public object Unwrap()
{
    // Returns the stored reference without copying.
    return (_XmlSchemaFacet);
}
[DispId(18)]
public IntPtr AsPointer()
{
    return ClrUtils.AsPointer(_XmlSchemaFacet);
}
[DispId(19)]
public ClrObject AsClrObject()
{
    return ClrUtils.AsClrObject(_XmlSchemaFacet);
}
    }   //class XmlSchemaFacet
}   //namespace VallaRel.Xml.Schema
