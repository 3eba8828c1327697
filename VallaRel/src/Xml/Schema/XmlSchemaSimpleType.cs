/*
 * Wraps one System.Xml.Schema.XmlSchemaSimpleType so that a simple type definition can be read and
 * edited through DispId-numbered members. Its conversion operators are also what the attribute
 * wrapper's SchemaType and AttributeSchemaType casts go through when crossing between framework
 * and wrapper types. Settable properties such as Content, Name and Final describe the definition.
 * BaseXmlSchemaType, DerivedBy, Datatype, TypeCode and FinalResolved have no setter and are
 * produced by schema compilation. Every property forwards to the wrapped instance without caching.
 */
namespace VallaRel.Xml.Schema {
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlSchemaSimpleType : IClrObject {
        /// <summary>
        /// The framework type every member works on; assigned only by the constructors.
        /// </summary>
        private System.Xml.Schema.XmlSchemaSimpleType _XmlSchemaSimpleType;
        
        /// <summary>
        /// Binds to the given instance as is, with no null check; the implicit operators deal with
        /// null before reaching here.
        /// </summary>
        public XmlSchemaSimpleType(System.Xml.Schema.XmlSchemaSimpleType xmlSchemaSimpleType) {
            _XmlSchemaSimpleType = xmlSchemaSimpleType;
        }
        public XmlSchemaSimpleType() {
            _XmlSchemaSimpleType = new System.Xml.Schema.XmlSchemaSimpleType();
        }
        /// <summary>
        /// The reverse of AsXmlSchemaType: takes a simple type back out of the general type
        /// wrapper, such as the one an element's SchemaType returns, and binds it via the first
        /// constructor.
        /// </summary>
        public XmlSchemaSimpleType(XmlSchemaType xmlschematype) :
                this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSimpleType>(xmlschematype)) { }
        
        /// <summary>
        /// Null maps to null here and in the opposite operator. This is what lets the attribute
        /// wrapper's SchemaType setter clear the value when given null.
        /// </summary>
        public static implicit operator XmlSchemaSimpleType(System.Xml.Schema.XmlSchemaSimpleType xmlSchemaSimpleType) {
            if (xmlSchemaSimpleType != null) {
                return new XmlSchemaSimpleType(xmlSchemaSimpleType);
            } return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaSimpleType(XmlSchemaSimpleType xmlSchemaSimpleType) {
            if (xmlSchemaSimpleType != null) {
                return xmlSchemaSimpleType._XmlSchemaSimpleType;
            } return null;
        }
        /// <summary>
        /// The cast after UnwrapObject is the sole check that the ClrObject holds a simple type.
        /// </summary>
        public static implicit operator XmlSchemaSimpleType(ClrObject rObject) {
            if (!(rObject == null)) {
                return new XmlSchemaSimpleType((System.Xml.Schema.XmlSchemaSimpleType)ClrUtils.UnwrapObject(rObject));
            } return null;
        }
        public static implicit operator ClrObject(XmlSchemaSimpleType xmlSchemaSimpleType) {
            if (xmlSchemaSimpleType != null) {
                return ClrUtils.AsClrObject(xmlSchemaSimpleType._XmlSchemaSimpleType);
            } return null;
        }

        /// <summary>
        /// Content holds the restriction, list or union that defines the type. The runtime type of
        /// the framework value decides which one, and the cast converts it to this library's
        /// content wrapper.
        /// </summary>
        [DispId(0)]
        public XmlSchemaSimpleTypeContent Content { 
            get { return (XmlSchemaSimpleTypeContent)_XmlSchemaSimpleType.Content; }
            set { _XmlSchemaSimpleType.Content = (System.Xml.Schema.XmlSchemaSimpleTypeContent)value; }
        }
        [DispId(1)]
        public string Name { 
            get { return _XmlSchemaSimpleType.Name; }
            set { _XmlSchemaSimpleType.Name = value; }
        }
        [DispId(2)]
        public System.Xml.Schema.XmlSchemaDerivationMethod Final { 
            get { return _XmlSchemaSimpleType.Final; }
            set { _XmlSchemaSimpleType.Final = value; }
        }
        /// <summary>
        /// QualifiedName and the other getter-only members below are filled in by compilation. They
        /// reflect Name, Content and Final only after the schema set is compiled.
        /// </summary>
        [DispId(3)]
        public XmlQualifiedName QualifiedName { 
            get { return (XmlQualifiedName)_XmlSchemaSimpleType.QualifiedName; }
        }
        [DispId(4)]
        public System.Xml.Schema.XmlSchemaDerivationMethod FinalResolved { 
            get { return _XmlSchemaSimpleType.FinalResolved; }
        }
        [DispId(5)]
        public XmlSchemaType BaseXmlSchemaType { 
            get { return (XmlSchemaType)_XmlSchemaSimpleType.BaseXmlSchemaType; }
        }
        [DispId(6)]
        public System.Xml.Schema.XmlSchemaDerivationMethod DerivedBy { 
            get { return _XmlSchemaSimpleType.DerivedBy; }
        }
        /// <summary>
        /// Datatype and TypeCode describe the compiled value space, so editing Content has no
        /// effect on them until the next compilation.
        /// </summary>
        [DispId(7)]
        public XmlSchemaDatatype Datatype { 
            get { return (XmlSchemaDatatype)_XmlSchemaSimpleType.Datatype; }
        }
        [DispId(8)]
        public bool IsMixed { 
            get { return _XmlSchemaSimpleType.IsMixed; }
            set { _XmlSchemaSimpleType.IsMixed = value; }
        }
        [DispId(9)]
        public System.Xml.Schema.XmlTypeCode TypeCode { 
            get { return _XmlSchemaSimpleType.TypeCode; }
        }
        [DispId(10)]
        public string Id { 
            get { return _XmlSchemaSimpleType.Id; }
            set { _XmlSchemaSimpleType.Id = value; }
        }
        [DispId(11)]
        public XmlSchemaAnnotation Annotation { 
            get { return (XmlSchemaAnnotation)_XmlSchemaSimpleType.Annotation; }
            set { _XmlSchemaSimpleType.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }
        [DispId(12)]
        public XmlAttributeArray UnhandledAttributes { 
            get { return (XmlAttributeArray)_XmlSchemaSimpleType.UnhandledAttributes; }
            set { _XmlSchemaSimpleType.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }
        [DispId(13)]
        public int LineNumber { 
            get { return _XmlSchemaSimpleType.LineNumber; }
            set { _XmlSchemaSimpleType.LineNumber = value; }
        }
        [DispId(14)]
        public int LinePosition { 
            get { return _XmlSchemaSimpleType.LinePosition; }
            set { _XmlSchemaSimpleType.LinePosition = value; }
        }
        [DispId(15)]
        public string SourceUri { 
            get { return _XmlSchemaSimpleType.SourceUri; }
            set { _XmlSchemaSimpleType.SourceUri = value; }
        }
        [DispId(16)]
        public XmlSchemaObject Parent { 
            get { return (XmlSchemaObject)_XmlSchemaSimpleType.Parent; }
            set { _XmlSchemaSimpleType.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }
        [DispId(17)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { 
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSimpleType.Namespaces; }
            set { _XmlSchemaSimpleType.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        [DispId(18)]
        public override string ToString() {
            return _XmlSchemaSimpleType.ToString();
        }
        /// <summary>
        /// Unwraps obj first, so wrappers and framework objects compare alike through the wrapped
        /// instance's Equals; GetHashCode below is delegated the same way.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj) {
            return (bool)_XmlSchemaSimpleType.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public bool Equals(ClrObject obj) {
            return (bool)_XmlSchemaSimpleType.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(21)]
        public override int GetHashCode() {
            return (int)_XmlSchemaSimpleType.GetHashCode();
        }
        /// <summary>
        /// Rewraps the same simple type as the general XmlSchemaType wrapper, for places such as an
        /// element's SchemaType that take that type; the XmlSchemaType constructor above reverses
        /// it.
        /// </summary>
        [DispId(22)]
        public XmlSchemaType AsXmlSchemaType() {
            return ClrUtils.Wrap<XmlSchemaType>(_XmlSchemaSimpleType);
        }
        /// <summary>
        /// Hides object.GetType. Through this wrapper type, it reports the framework object's
        /// runtime type; a call through an object reference still gets the wrapper's type.
        /// </summary>
        [DispId(23)]
        public VallaRel.Type GetType() {
            return (Type)_XmlSchemaSimpleType.GetType();
        }
		/// <summary>
		/// Returns the wrapper's own type via base.GetType, the counterpart of GetType above.
		/// </summary>
		[DispId(24)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(25)]
        public object Unwrap() {
            return (object)_XmlSchemaSimpleType;
        }
        [DispId(26)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlSchemaSimpleType);
        }
        [DispId(27)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlSchemaSimpleType);
        }
    }
}
