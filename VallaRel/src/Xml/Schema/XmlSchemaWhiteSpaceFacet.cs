/*
 * Wraps a System.Xml.Schema.XmlSchemaWhiteSpaceFacet, the schema object for an XSD whiteSpace
 * facet, so it can be read and edited through COM-style dispatch. Every property reads and writes
 * through to the single inner facet. Properties typed as other VallaRel wrappers rely on implicit
 * conversions in both directions on each access. The implicit operators and AsXmlSchemaFacet move
 * the same facet between this wrapper, the framework type, ClrObject and the base facet wrapper
 * without copying it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaWhiteSpaceFacet : IClrObject
    {
        /// <summary>
        /// This is the only state; every property and method reaches the facet through it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaWhiteSpaceFacet _XmlSchemaWhiteSpaceFacet;
        #region Constructors
        public XmlSchemaWhiteSpaceFacet (System.Xml.Schema.XmlSchemaWhiteSpaceFacet xmlSchemaWhiteSpaceFacet){
            _XmlSchemaWhiteSpaceFacet = xmlSchemaWhiteSpaceFacet;
        }

        public XmlSchemaWhiteSpaceFacet (){
            _XmlSchemaWhiteSpaceFacet = new System.Xml.Schema.XmlSchemaWhiteSpaceFacet();
        }


        /// <summary>
        /// Unwraps the base-type wrapper and chains to the adopting constructor, so both wrappers
        /// share one framework facet.
        /// </summary>
        public XmlSchemaWhiteSpaceFacet (XmlSchemaFacet xmlschemafacet):
            this(xmlschemafacet.UnWrap<System.Xml.Schema.XmlSchemaWhiteSpaceFacet>()){
        }
        #endregion
        #region Operators

        public static implicit operator XmlSchemaWhiteSpaceFacet (System.Xml.Schema.XmlSchemaWhiteSpaceFacet xmlSchemaWhiteSpaceFacet)
        {
            if (xmlSchemaWhiteSpaceFacet != null)
                return new XmlSchemaWhiteSpaceFacet (xmlSchemaWhiteSpaceFacet);
            return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaWhiteSpaceFacet (XmlSchemaWhiteSpaceFacet xmlSchemaWhiteSpaceFacet)
        {
            if (xmlSchemaWhiteSpaceFacet != null)
                return xmlSchemaWhiteSpaceFacet._XmlSchemaWhiteSpaceFacet;
            return null;
        }
        public static implicit operator XmlSchemaWhiteSpaceFacet(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is of another type.
            if (rObject != null)
                return new XmlSchemaWhiteSpaceFacet((System.Xml.Schema.XmlSchemaWhiteSpaceFacet)rObject.UnwrapObject());
            return null;
        }
        public static implicit operator ClrObject(XmlSchemaWhiteSpaceFacet xmlSchemaWhiteSpaceFacet)
        {
            if (xmlSchemaWhiteSpaceFacet != null)
                return xmlSchemaWhiteSpaceFacet._XmlSchemaWhiteSpaceFacet.AsClrObject();
            return null;
        }
        #endregion
        //property Value String read write
        #region Value
        [DispId(0)]
        public String Value
        {
            // In XSD the whiteSpace value is one of preserve, replace or collapse; this setter
            // passes the string through without checking it.
            get { return _XmlSchemaWhiteSpaceFacet.Value; }
            set { _XmlSchemaWhiteSpaceFacet.Value = value; }
        }
        #endregion
        //property IsFixed Boolean read write
        #region IsFixed
        [DispId(1)]
        public Boolean IsFixed
        {
            // When true, types derived from this one may not change the facet's value, as the XSD
            // fixed attribute defines.
            get { return _XmlSchemaWhiteSpaceFacet.IsFixed; }
            set { _XmlSchemaWhiteSpaceFacet.IsFixed = value; }
        }
        #endregion
        //property Id String read write
        #region Id
        [DispId(2)]
        public String Id
        {
            get { return _XmlSchemaWhiteSpaceFacet.Id; }
            set { _XmlSchemaWhiteSpaceFacet.Id = value; }
        }
        #endregion
        //property Annotation VallaRel.Xml.Schema.XmlSchemaAnnotation read write
        #region Annotation
        [DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            // Converted implicitly between the framework annotation and its wrapper on every get
            // and set.
            get { return _XmlSchemaWhiteSpaceFacet.Annotation; }
            set { _XmlSchemaWhiteSpaceFacet.Annotation = value; }
        }
        #endregion
        //property UnhandledAttributes VallaRel.Xml.XmlAttributeArray read write
        #region UnhandledAttributes
        [DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            // Holds attributes on the facet's element that the schema reader did not map to a
            // known property; the array is converted on each access.
            get { return _XmlSchemaWhiteSpaceFacet.UnhandledAttributes; }
            set { _XmlSchemaWhiteSpaceFacet.UnhandledAttributes = value; }
        }
        #endregion
        //property LineNumber Int32 read write
        #region LineNumber
        [DispId(5)]
        public Int32 LineNumber
        {
            get { return _XmlSchemaWhiteSpaceFacet.LineNumber; }
            set { _XmlSchemaWhiteSpaceFacet.LineNumber = value; }
        }
        #endregion
        //property LinePosition Int32 read write
        #region LinePosition
        [DispId(6)]
        public Int32 LinePosition
        {
            get { return _XmlSchemaWhiteSpaceFacet.LinePosition; }
            set { _XmlSchemaWhiteSpaceFacet.LinePosition = value; }
        }
        #endregion
        //property SourceUri String read write
        #region SourceUri
        [DispId(7)]
        public String SourceUri
        {
            get { return _XmlSchemaWhiteSpaceFacet.SourceUri; }
            set { _XmlSchemaWhiteSpaceFacet.SourceUri = value; }
        }
        #endregion
        //property Parent VallaRel.Xml.Schema.XmlSchemaObject read write
        #region Parent
        [DispId(8)]
        public XmlSchemaObject Parent
        {
            // The schema object that contains this facet; it is wrapped on get and unwrapped on
            // set.
            get { return _XmlSchemaWhiteSpaceFacet.Parent; }
            set { _XmlSchemaWhiteSpaceFacet.Parent = value; }
        }
        #endregion
        //property Namespaces VallaRel.Xml.Serialization.XmlSerializerNamespaces read write
        #region Namespaces
        [DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get { return _XmlSchemaWhiteSpaceFacet.Namespaces; }
            set { _XmlSchemaWhiteSpaceFacet.Namespaces = value; }
        }
        #endregion
        //function ToString String
        #region ToString
        [DispId(10)]
        public override String ToString()
        {
            return _XmlSchemaWhiteSpaceFacet.ToString();
        }
        #endregion
        //function Equals Boolean
        #region Equals
        [DispId(11)]
        public override Boolean Equals (object obj)
        {
            // The framework facet keeps Object.Equals, so this is true only when the argument
            // unwraps to this same inner facet.
            return _XmlSchemaWhiteSpaceFacet.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public Boolean Equals (ClrObject obj)
        {
            return _XmlSchemaWhiteSpaceFacet.Equals(obj.UnwrapObject());
        }
        #endregion
        //function GetHashCode Int32 comhide
        #region GetHashCode
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            return _XmlSchemaWhiteSpaceFacet.GetHashCode();
        }
        #endregion
        //function AsXmlSchemaFacet
        #region AsXmlSchemaFacet
        [DispId(14)]
        public VallaRel.Xml.Schema.XmlSchemaFacet AsXmlSchemaFacet()
        {
            // Returns the same facet seen as the base facet wrapper, with no copy, so edits
            // through either wrapper reach one object.
            return _XmlSchemaWhiteSpaceFacet.Wrap<VallaRel.Xml.Schema.XmlSchemaFacet>();
        }

        #endregion
        //function GetType Type
        #region GetType
        [DispId(15)]
        public new Type GetType()
        {
            // Reports the inner facet's type; GetWrappedType gives this wrapper's own type.
            return _XmlSchemaWhiteSpaceFacet.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _XmlSchemaWhiteSpaceFacet;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _XmlSchemaWhiteSpaceFacet.AsPointer();
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _XmlSchemaWhiteSpaceFacet.AsClrObject();
        }
        #endregion
    }
}
