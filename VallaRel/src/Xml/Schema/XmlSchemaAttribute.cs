/*
 * Wraps one System.Xml.Schema.XmlSchemaAttribute so that an attribute declaration can be read and
 * edited through members that carry fixed DispId numbers. Every property forwards straight to the
 * wrapped instance in the private field, and nothing is cached, so a change made through the
 * wrapper or on the framework object shows up in both. Values whose types have wrappers in this
 * library, such as qualified names and simple types, are cast on the way in and out. The implicit
 * operators let the wrapper, the framework object and a ClrObject stand in for one another, and a
 * null input gives null.
 */
namespace VallaRel.Xml.Schema {
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlSchemaAttribute : IClrObject {
        /// <summary>
        /// The single framework object behind every member; only the constructors assign it, so a
        /// wrapper stays bound to one instance for its whole life.
        /// </summary>
        private System.Xml.Schema.XmlSchemaAttribute _XmlSchemaAttribute;
        
        /// <summary>
        /// Stores the reference as given, with no copy and no null check. A null here leaves a
        /// wrapper whose members throw on first use, so the conversion operators below test for
        /// null and return null instead.
        /// </summary>
        public XmlSchemaAttribute(System.Xml.Schema.XmlSchemaAttribute xmlSchemaAttribute) {
            _XmlSchemaAttribute = xmlSchemaAttribute;
        }
        public XmlSchemaAttribute() {
            _XmlSchemaAttribute = new System.Xml.Schema.XmlSchemaAttribute();
        }
        /// <summary>
        /// Takes the attribute back out of a wrapper of its base type, the reverse of
        /// AsXmlSchemaAnnotated, then binds it through the first constructor.
        /// </summary>
        public XmlSchemaAttribute(XmlSchemaAnnotated xmlschemaannotated) :
                this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAttribute>(xmlschemaannotated)) { }
        
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting one instance twice gives two
        /// wrappers whose hash codes still agree, because hashing is delegated.
        /// </summary>
        public static implicit operator XmlSchemaAttribute(System.Xml.Schema.XmlSchemaAttribute xmlSchemaAttribute) {
            if (xmlSchemaAttribute != null) {
                return new XmlSchemaAttribute(xmlSchemaAttribute);
            } return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaAttribute(XmlSchemaAttribute xmlSchemaAttribute) {
            if (xmlSchemaAttribute != null) {
                return xmlSchemaAttribute._XmlSchemaAttribute;
            } return null;
        }
        /// <summary>
        /// The cast after UnwrapObject is the only type check: a ClrObject holding anything other
        /// than a framework attribute fails here.
        /// </summary>
        public static implicit operator XmlSchemaAttribute(ClrObject rObject) {
            if (!(rObject == null)) {
                return new XmlSchemaAttribute((System.Xml.Schema.XmlSchemaAttribute)ClrUtils.UnwrapObject(rObject));
            } return null;
        }
        public static implicit operator ClrObject(XmlSchemaAttribute xmlSchemaAttribute) {
            if (xmlSchemaAttribute != null) {
                return ClrUtils.AsClrObject(xmlSchemaAttribute._XmlSchemaAttribute);
            } return null;
        }

        /// <summary>
        /// The DispId numbers are written by hand, running from 0 for the first property on through
        /// the methods. A new member needs the next free number, and renumbering an existing one
        /// changes what a caller binding by number reaches.
        /// </summary>
        [DispId(0)]
        public string DefaultValue { 
            get { return _XmlSchemaAttribute.DefaultValue; }
            set { _XmlSchemaAttribute.DefaultValue = value; }
        }
        [DispId(1)]
        public string FixedValue { 
            get { return _XmlSchemaAttribute.FixedValue; }
            set { _XmlSchemaAttribute.FixedValue = value; }
        }
        [DispId(2)]
        public System.Xml.Schema.XmlSchemaForm Form { 
            get { return _XmlSchemaAttribute.Form; }
            set { _XmlSchemaAttribute.Form = value; }
        }
        [DispId(3)]
        public string Name { 
            get { return _XmlSchemaAttribute.Name; }
            set { _XmlSchemaAttribute.Name = value; }
        }
        /// <summary>
        /// XmlQualifiedName here resolves to this library's type. The getter casts the framework
        /// value to it, and the setter casts back to the System.Xml.XmlQualifiedName that the
        /// framework stores.
        /// </summary>
        [DispId(4)]
        public XmlQualifiedName RefName { 
            get { return (XmlQualifiedName)_XmlSchemaAttribute.RefName; }
            set { _XmlSchemaAttribute.RefName = (System.Xml.XmlQualifiedName)value; }
        }
        [DispId(5)]
        public XmlQualifiedName SchemaTypeName { 
            get { return (XmlQualifiedName)_XmlSchemaAttribute.SchemaTypeName; }
            set { _XmlSchemaAttribute.SchemaTypeName = (System.Xml.XmlQualifiedName)value; }
        }
        /// <summary>
        /// Both casts use the XmlSchemaSimpleType wrapper's conversion operators, which map null to
        /// null, so assigning null clears the inline type.
        /// </summary>
        [DispId(6)]
        public XmlSchemaSimpleType SchemaType { 
            get { return (XmlSchemaSimpleType)_XmlSchemaAttribute.SchemaType; }
            set { _XmlSchemaAttribute.SchemaType = (System.Xml.Schema.XmlSchemaSimpleType)value; }
        }
        [DispId(7)]
        public System.Xml.Schema.XmlSchemaUse Use { 
            get { return _XmlSchemaAttribute.Use; }
            set { _XmlSchemaAttribute.Use = value; }
        }
        /// <summary>
        /// No setter: the framework fills this in when a schema set holding the attribute is
        /// compiled, and until then it is the empty qualified name.
        /// </summary>
        [DispId(8)]
        public XmlQualifiedName QualifiedName { 
            get { return (XmlQualifiedName)_XmlSchemaAttribute.QualifiedName; }
        }
        /// <summary>
        /// Also produced by compilation; before that the framework value is null, which the cast
        /// passes through as null.
        /// </summary>
        [DispId(9)]
        public XmlSchemaSimpleType AttributeSchemaType { 
            get { return (XmlSchemaSimpleType)_XmlSchemaAttribute.AttributeSchemaType; }
        }
        [DispId(10)]
        public string Id { 
            get { return _XmlSchemaAttribute.Id; }
            set { _XmlSchemaAttribute.Id = value; }
        }
        [DispId(11)]
        public XmlSchemaAnnotation Annotation { 
            get { return (XmlSchemaAnnotation)_XmlSchemaAttribute.Annotation; }
            set { _XmlSchemaAttribute.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }
        [DispId(12)]
        public XmlAttributeArray UnhandledAttributes { 
            get { return (XmlAttributeArray)_XmlSchemaAttribute.UnhandledAttributes; }
            set { _XmlSchemaAttribute.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }
        [DispId(13)]
        public int LineNumber { 
            get { return _XmlSchemaAttribute.LineNumber; }
            set { _XmlSchemaAttribute.LineNumber = value; }
        }
        [DispId(14)]
        public int LinePosition { 
            get { return _XmlSchemaAttribute.LinePosition; }
            set { _XmlSchemaAttribute.LinePosition = value; }
        }
        [DispId(15)]
        public string SourceUri { 
            get { return _XmlSchemaAttribute.SourceUri; }
            set { _XmlSchemaAttribute.SourceUri = value; }
        }
        [DispId(16)]
        public XmlSchemaObject Parent { 
            get { return (XmlSchemaObject)_XmlSchemaAttribute.Parent; }
            set { _XmlSchemaAttribute.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }
        [DispId(17)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { 
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaAttribute.Namespaces; }
            set { _XmlSchemaAttribute.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        [DispId(18)]
        public override string ToString() {
            return _XmlSchemaAttribute.ToString();
        }
        /// <summary>
        /// Unwraps obj first, so a wrapper argument and a bare framework object are compared alike,
        /// by the wrapped object's own Equals.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj) {
            return (bool)_XmlSchemaAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public bool Equals(ClrObject obj) {
            return (bool)_XmlSchemaAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(21)]
        public override int GetHashCode() {
            return (int)_XmlSchemaAttribute.GetHashCode();
        }
        [DispId(22)]
        public XmlSchemaAnnotated AsXmlSchemaAnnotated() {
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaAttribute);
        }
        /// <summary>
        /// Hides object.GetType instead of overriding it. Through a variable of this wrapper type,
        /// it reports the wrapped framework object's runtime type as a VallaRel.Type; through an
        /// object reference, the call still reaches object.GetType.
        /// </summary>
        [DispId(23)]
        public VallaRel.Type GetType() {
            return (Type)_XmlSchemaAttribute.GetType();
        }
		/// <summary>
		/// Reports the wrapper class's own type via base.GetType, the counterpart of GetType above,
		/// which reports the wrapped object's type.
		/// </summary>
		[DispId(24)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(25)]
        public object Unwrap() {
            return (object)_XmlSchemaAttribute;
        }
        /// <summary>
        /// Passes the wrapped object, not the wrapper, to ClrUtils, so the pointer refers to the
        /// framework instance.
        /// </summary>
        [DispId(26)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlSchemaAttribute);
        }
        [DispId(27)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlSchemaAttribute);
        }
    }
}
