/*
 * Wraps one System.Xml.Schema.XmlSchemaElement so that an element declaration can be built, read
 * and edited through DispId-numbered members. Properties forward to the wrapped instance without
 * caching, and values that have a wrapper type in this library are cast across in both directions.
 * Some members are inputs a schema author sets, such as Name, Block, Final and the occurrence
 * bounds. Others, such as QualifiedName, ElementSchemaType and the two Resolved values, have no
 * setter and are filled in by the framework when the schema is compiled. The implicit operators
 * convert among the wrapper, the framework object and ClrObject, giving null for null.
 */
namespace VallaRel.Xml.Schema {
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlSchemaElement : IClrObject {
        /// <summary>
        /// The one framework element every member works on; only the constructors set it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaElement _XmlSchemaElement;
        
        /// <summary>
        /// Binds to the given element as is, without copying it or checking for null; the
        /// conversion operators return null themselves rather than pass null here.
        /// </summary>
        public XmlSchemaElement(System.Xml.Schema.XmlSchemaElement xmlSchemaElement) {
            _XmlSchemaElement = xmlSchemaElement;
        }
        public XmlSchemaElement() {
            _XmlSchemaElement = new System.Xml.Schema.XmlSchemaElement();
        }
        /// <summary>
        /// The reverse of AsXmlSchemaParticle: takes the element back out of a particle wrapper and
        /// binds it through the first constructor.
        /// </summary>
        public XmlSchemaElement(XmlSchemaParticle xmlschemaparticle) :
                this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaElement>(xmlschemaparticle)) { }
        
        public static implicit operator XmlSchemaElement(System.Xml.Schema.XmlSchemaElement xmlSchemaElement) {
            if (xmlSchemaElement != null) {
                return new XmlSchemaElement(xmlSchemaElement);
            } return null;
        }
        /// <summary>
        /// Hands back the wrapped instance itself, so changes made on the result show through the
        /// wrapper.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaElement(XmlSchemaElement xmlSchemaElement) {
            if (xmlSchemaElement != null) {
                return xmlSchemaElement._XmlSchemaElement;
            } return null;
        }
        /// <summary>
        /// Only the cast after UnwrapObject checks that the ClrObject really holds a framework
        /// element.
        /// </summary>
        public static implicit operator XmlSchemaElement(ClrObject rObject) {
            if (!(rObject == null)) {
                return new XmlSchemaElement((System.Xml.Schema.XmlSchemaElement)ClrUtils.UnwrapObject(rObject));
            } return null;
        }
        public static implicit operator ClrObject(XmlSchemaElement xmlSchemaElement) {
            if (xmlSchemaElement != null) {
                return ClrUtils.AsClrObject(xmlSchemaElement._XmlSchemaElement);
            } return null;
        }

        /// <summary>
        /// DispIds are assigned by hand, running from 0 across the properties and on through the
        /// methods. Keep existing numbers when adding members, since callers that bind by number
        /// rely on them.
        /// </summary>
        [DispId(0)]
        public bool IsAbstract { 
            get { return _XmlSchemaElement.IsAbstract; }
            set { _XmlSchemaElement.IsAbstract = value; }
        }
        /// <summary>
        /// Block and Final hold what the declaration states. BlockResolved and FinalResolved,
        /// further down, are the compiled results, in which the schema-wide defaults apply when
        /// these are left unset.
        /// </summary>
        [DispId(1)]
        public System.Xml.Schema.XmlSchemaDerivationMethod Block { 
            get { return _XmlSchemaElement.Block; }
            set { _XmlSchemaElement.Block = value; }
        }
        [DispId(2)]
        public string DefaultValue { 
            get { return _XmlSchemaElement.DefaultValue; }
            set { _XmlSchemaElement.DefaultValue = value; }
        }
        [DispId(3)]
        public System.Xml.Schema.XmlSchemaDerivationMethod Final { 
            get { return _XmlSchemaElement.Final; }
            set { _XmlSchemaElement.Final = value; }
        }
        [DispId(4)]
        public string FixedValue { 
            get { return _XmlSchemaElement.FixedValue; }
            set { _XmlSchemaElement.FixedValue = value; }
        }
        [DispId(5)]
        public System.Xml.Schema.XmlSchemaForm Form { 
            get { return _XmlSchemaElement.Form; }
            set { _XmlSchemaElement.Form = value; }
        }
        [DispId(6)]
        public string Name { 
            get { return _XmlSchemaElement.Name; }
            set { _XmlSchemaElement.Name = value; }
        }
        [DispId(7)]
        public bool IsNillable { 
            get { return _XmlSchemaElement.IsNillable; }
            set { _XmlSchemaElement.IsNillable = value; }
        }
        /// <summary>
        /// An element declared by reference sets RefName instead of Name; QualifiedName, further
        /// down, is what compilation resolves from whichever one is used.
        /// </summary>
        [DispId(8)]
        public XmlQualifiedName RefName { 
            get { return (XmlQualifiedName)_XmlSchemaElement.RefName; }
            set { _XmlSchemaElement.RefName = (System.Xml.XmlQualifiedName)value; }
        }
        [DispId(9)]
        public XmlQualifiedName SubstitutionGroup { 
            // Names the head element this one may substitute for. Like RefName, it is cast between
            // this library's qualified-name type and the framework's.
            get { return (XmlQualifiedName)_XmlSchemaElement.SubstitutionGroup; }
            set { _XmlSchemaElement.SubstitutionGroup = (System.Xml.XmlQualifiedName)value; }
        }
        [DispId(10)]
        public XmlQualifiedName SchemaTypeName { 
            get { return (XmlQualifiedName)_XmlSchemaElement.SchemaTypeName; }
            set { _XmlSchemaElement.SchemaTypeName = (System.Xml.XmlQualifiedName)value; }
        }
        /// <summary>
        /// Typed with the general type wrapper because an element's inline type may be simple or
        /// complex. AsXmlSchemaType and the XmlSchemaSimpleType constructor that takes an
        /// XmlSchemaType move between this and the simple-type wrapper. SchemaTypeName is the
        /// alternative, naming a global type instead of holding one inline.
        /// </summary>
        [DispId(11)]
        public XmlSchemaType SchemaType { 
            get { return (XmlSchemaType)_XmlSchemaElement.SchemaType; }
            set { _XmlSchemaElement.SchemaType = (System.Xml.Schema.XmlSchemaType)value; }
        }
        /// <summary>
        /// No setter, matching the framework property: the constraints collection can be edited but
        /// not replaced.
        /// </summary>
        [DispId(12)]
        public XmlSchemaObjectCollection Constraints { 
            get { return (XmlSchemaObjectCollection)_XmlSchemaElement.Constraints; }
        }
        [DispId(13)]
        public XmlQualifiedName QualifiedName { 
            get { return (XmlQualifiedName)_XmlSchemaElement.QualifiedName; }
        }
        /// <summary>
        /// Set by compilation from SchemaType or SchemaTypeName; before the schema set is compiled,
        /// it does not reflect them.
        /// </summary>
        [DispId(14)]
        public XmlSchemaType ElementSchemaType { 
            get { return (XmlSchemaType)_XmlSchemaElement.ElementSchemaType; }
        }
        [DispId(15)]
        public System.Xml.Schema.XmlSchemaDerivationMethod BlockResolved { 
            get { return _XmlSchemaElement.BlockResolved; }
        }
        [DispId(16)]
        public System.Xml.Schema.XmlSchemaDerivationMethod FinalResolved { 
            get { return _XmlSchemaElement.FinalResolved; }
        }
        /// <summary>
        /// The string and decimal members are two views of the same framework bounds. For example,
        /// setting MaxOccursString to "unbounded" makes MaxOccurs read decimal.MaxValue. The
        /// decimal casts below leave values unchanged.
        /// </summary>
        [DispId(17)]
        public string MinOccursString { 
            get { return _XmlSchemaElement.MinOccursString; }
            set { _XmlSchemaElement.MinOccursString = value; }
        }
        [DispId(18)]
        public string MaxOccursString { 
            get { return _XmlSchemaElement.MaxOccursString; }
            set { _XmlSchemaElement.MaxOccursString = value; }
        }
        [DispId(19)]
        public decimal MinOccurs { 
            get { return (decimal)_XmlSchemaElement.MinOccurs; }
            set { _XmlSchemaElement.MinOccurs = (decimal)value; }
        }
        [DispId(20)]
        public decimal MaxOccurs { 
            get { return (decimal)_XmlSchemaElement.MaxOccurs; }
            set { _XmlSchemaElement.MaxOccurs = (decimal)value; }
        }
        [DispId(21)]
        public string Id { 
            get { return _XmlSchemaElement.Id; }
            set { _XmlSchemaElement.Id = value; }
        }
        [DispId(22)]
        public XmlSchemaAnnotation Annotation { 
            get { return (XmlSchemaAnnotation)_XmlSchemaElement.Annotation; }
            set { _XmlSchemaElement.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }
        [DispId(23)]
        public XmlAttributeArray UnhandledAttributes { 
            get { return (XmlAttributeArray)_XmlSchemaElement.UnhandledAttributes; }
            set { _XmlSchemaElement.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }
        [DispId(24)]
        public int LineNumber { 
            get { return _XmlSchemaElement.LineNumber; }
            set { _XmlSchemaElement.LineNumber = value; }
        }
        [DispId(25)]
        public int LinePosition { 
            get { return _XmlSchemaElement.LinePosition; }
            set { _XmlSchemaElement.LinePosition = value; }
        }
        [DispId(26)]
        public string SourceUri { 
            get { return _XmlSchemaElement.SourceUri; }
            set { _XmlSchemaElement.SourceUri = value; }
        }
        [DispId(27)]
        public XmlSchemaObject Parent { 
            get { return (XmlSchemaObject)_XmlSchemaElement.Parent; }
            set { _XmlSchemaElement.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }
        [DispId(28)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { 
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaElement.Namespaces; }
            set { _XmlSchemaElement.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        [DispId(29)]
        public override string ToString() {
            return _XmlSchemaElement.ToString();
        }
        /// <summary>
        /// Unwraps obj before comparing, so a wrapper and a bare framework element are compared
        /// alike, by the wrapped element's Equals.
        /// </summary>
        [DispId(30)]
        public override bool Equals(object obj) {
            return (bool)_XmlSchemaElement.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(31)]
        public bool Equals(ClrObject obj) {
            return (bool)_XmlSchemaElement.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegated like Equals, so the hash follows the wrapped element, and every wrapper built
        /// over the same element gives the same value.
        /// </summary>
        [DispId(32)]
        public override int GetHashCode() {
            return (int)_XmlSchemaElement.GetHashCode();
        }
        /// <summary>
        /// Rewraps the element under its base particle wrapper, the reverse of the constructor that
        /// takes an XmlSchemaParticle.
        /// </summary>
        [DispId(33)]
        public XmlSchemaParticle AsXmlSchemaParticle() {
            return ClrUtils.Wrap<XmlSchemaParticle>(_XmlSchemaElement);
        }
        /// <summary>
        /// Hides object.GetType. Called on a variable of this wrapper type, it gives the framework
        /// element's runtime type as a VallaRel.Type; called through an object reference, it still
        /// gives the wrapper's own type.
        /// </summary>
        [DispId(34)]
        public VallaRel.Type GetType() {
            return (Type)_XmlSchemaElement.GetType();
        }
		/// <summary>
		/// Returns the wrapper class's own type via base.GetType, the counterpart of GetType above.
		/// </summary>
		[DispId(35)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(36)]
        public object Unwrap() {
            return (object)_XmlSchemaElement;
        }
        /// <summary>
        /// This and AsClrObject both hand ClrUtils the framework element, not the wrapper.
        /// </summary>
        [DispId(37)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlSchemaElement);
        }
        [DispId(38)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlSchemaElement);
        }
    }
}
