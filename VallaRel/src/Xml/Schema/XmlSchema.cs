using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Common;
using System.Xml.Schema;
using VallaRel.Xml.Serialization;
using sc = System.Collections;
using _in = System.IO;
using _xs =  System.Xml.Schema;
using _xser = System.Xml.Serialization;
using _xml =  System.Xml;

namespace VallaRel.Xml.Schema
{
    /// <summary>
    ///    <para>
    /// The XmlSchema class represents an XmlSchema element as specified in 
    /// the World Wide Web
    /// consortium (http://www.w3.org). An XmlSchema object models the 
    /// constraints and datatypes defined by the XML 1.0: Schema specification.
    /// </para>
    /// </summary>
    /// <seealso cref='VallaRel.Xml.Schema.XmlSchemaObject'/>
    public class XmlSchema 
        : IClrObject
    {
        #region Instance Fields
        /// <summary>
        /// The wrapped schema that every member reads and writes. Collections returned by
        /// properties are the schema's own, so changes to them change the schema.
        /// </summary>
        private System.Xml.Schema.XmlSchema _XmlSchema;
        #endregion

        #region Public Constructors
        /// <summary>
        ///    <para> Initialises a new instance of the System.Xml.Schema.XmlSchema class, stores a 
        ///       reference to the specified <see cref="System.Xml.Schema.XmlSchema"/> 
        ///       instance into the new instance of the <see cref='VallaRel.Xml.Schema.XmlSchema'/> 
        ///       and wraps it, hiding the functionality of the inner 
        ///       instance.</para>
        /// </summary>
        /// <param name='xmlSchema'>
        /// An instance of a System.Xml.Schema.XmlSchema object.
        /// </param>
        public XmlSchema(System.Xml.Schema.XmlSchema xmlSchema)
        {
            // The reference is kept as given. A null argument makes every later member throw
            // NullReferenceException.
            _XmlSchema = xmlSchema;
        }

        /// <summary>
        /// Starts from an empty, uncompiled schema with framework defaults.
        /// </summary>
        public XmlSchema()
        {
            _XmlSchema = new System.Xml.Schema.XmlSchema();
        }     

        /// <summary>
        /// The object must really be a schema. Otherwise UnWrap or the cast fails before this
        /// constructor runs, and no wrapper is made.
        /// </summary>
        public XmlSchema(XmlSchemaObject xmlschemaobject)
            : this((System.Xml.Schema.XmlSchema)(xmlschemaobject.UnWrap<System.Xml.Schema.XmlSchema>()))
        { 
        }


        #endregion

        #region Operator Overloads
        /// <summary>
        /// Each conversion builds a new wrapper, so reference equality between wrappers of one
        /// schema does not hold, while Equals does.
        /// </summary>
        public static implicit operator XmlSchema(System.Xml.Schema.XmlSchema xmlSchema)
        {
            if (xmlSchema != null)
                return new XmlSchema(xmlSchema);            
            return null;
        }

        /// <summary>
        /// Returns the same schema instance, so edits through the result appear here.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchema(XmlSchema xmlSchema)
        {
            if (xmlSchema != null)
                return xmlSchema._XmlSchema;            
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly. A ClrObject holding any other type throws
        /// InvalidCastException. Null maps to null.
        /// </summary>
        public static implicit operator XmlSchema(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchema((System.Xml.Schema.XmlSchema)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        /// <summary>
        /// Exposes the inner schema, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlSchema xmlSchema)
        {
            if (xmlSchema != null)
                return ClrUtils.AsClrObject(xmlSchema._XmlSchema);
            return null;
        }
        #endregion

        #region Public Properties
        /// <summary>
        ///    <para>Gets or sets the default 
        ///       value of the attribute form attribute 
        ///       for elements and attributes.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Xml.Schema.XmlSchemaForm AttributeFormDefault
        {
            // These defaults only affect declarations that do not set the matching form
            // themselves.
            get { return _XmlSchema.AttributeFormDefault; }
            set { _XmlSchema.AttributeFormDefault = value; }
        }
        
        /// <summary>
        ///    <para>Gets or sets the default value for the block attribute on
        ///     element and complexType elements.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Xml.Schema.XmlSchemaDerivationMethod BlockDefault
        {
            // Changes to the default values here take effect for validation only after the schema
            // is compiled again.
            get { return _XmlSchema.BlockDefault; }
            set { _XmlSchema.BlockDefault = value; }
        }
        
        /// <summary>
        ///    <para>Gets or sets the default value for the final
        ///       attribute on element and complexType elements.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Xml.Schema.XmlSchemaDerivationMethod FinalDefault
        {
            // Changes to the default values here take effect for validation only after the schema
            // is compiled again.
            get { return _XmlSchema.FinalDefault; }
            set { _XmlSchema.FinalDefault = value; }
        }

        /// <summary>
        ///    <para>
        ///       Gets or sets the default 
        ///       value of the <see cref='VallaRel.Xml.Schema.XmlSchemaForm'/> attribute for elements.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Xml.Schema.XmlSchemaForm ElementFormDefault
        {
            // Changes to the default values here take effect for validation only after the schema
            // is compiled again.
            get { return _XmlSchema.ElementFormDefault; }
            set { _XmlSchema.ElementFormDefault = value; }
        }
        /// <summary>
        ///    <para>
        ///       Gets or sets the target namespace of the defined schema items.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string TargetNamespace
        {
            // Null means no target namespace. This decides how the top-level names in Items are
            // qualified.
            get { return _XmlSchema.TargetNamespace; }
            set { _XmlSchema.TargetNamespace = value; }
        }
        /// <summary>
        ///    <para>Gets or sets the version of the
        ///       schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string Version
        {
            // The version is free text and is written out as the version attribute.
            get { return _XmlSchema.Version; }
            set { _XmlSchema.Version = value; }
        }

        /// <summary>
        ///    <para>Gets the <see cref='System.Xml.Schema.XmlSchemaExternal'/> items 
        ///       (such as <see cref='VallaRel.Xml.Schema.XmlSchemaImport'/>.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSchemaObjectCollection Includes
        {
            // The framework collection is converted on return. Adding to it changes which external
            // schemas this schema refers to.
            get { return _XmlSchema.Includes; }
        }
        
        /// <summary>
        ///    <para>
        ///       Gets 
        ///       the collection of the top level schema elements available for this schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public XmlSchemaObjectCollection Items
        {
            // Items holds the source declarations, which stay editable. The tables below are
            // filled from them only during compilation.
            get { return _XmlSchema.Items; }
        }

        /// <summary>
        ///    <para>
        ///       Gets 
        ///       a value indicating whether the schema has been compiled.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsCompiled
        {
            // This becomes true only after compilation by the framework. Editing Items afterwards
            // does not reset it.
            get { return _XmlSchema.IsCompiled; }
        }
        /// <summary>
        ///    <para>
        ///       Gets the collection of the <see cref='VallaRel.Xml.Schema.XmlSchemaAttribute'/>
        ///       
        ///       elements available for this schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public XmlSchemaObjectTable Attributes
        {
            // Like the other object tables, this is empty until the schema is compiled.
            get { return _XmlSchema.Attributes; }
        }

        /// <summary>
        ///    <para>Gets the collection of attribute groups, <see cref='VallaRel.Xml.Schema.XmlSchemaAttributeGroup'/>, 
        ///       available for this schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public XmlSchemaObjectTable AttributeGroups
        {
            // Empty until the schema is compiled.
            get { return _XmlSchema.AttributeGroups; }
        }

        /// <summary>
        ///    <para>Gets the collection of all the <see cref='VallaRel.Xml.Schema.XmlSchemaType'/>
        ///       element types for this XML Schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public XmlSchemaObjectTable SchemaTypes
        {
            // Empty until the schema is compiled.
            get { return _XmlSchema.SchemaTypes; }
        }

        /// <summary>
        ///    <para>Gets the collection of element declarations, <see cref='VallaRel.Xml.Schema.XmlSchemaElement'/>, available for this schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public XmlSchemaObjectTable Elements
        {
            // Empty until the schema is compiled.
            get { return _XmlSchema.Elements; }
        }

        /// <summary>
        ///    <para>Gets or sets the id of the schema element.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public string Id
        {
            // Written out as the id attribute of the schema element. Null leaves the attribute
            // out.
            get { return _XmlSchema.Id; }
            set { _XmlSchema.Id = value; }
        }

        /// <summary>
        ///    <para>Gets or sets an array of unhandled attribute values within the
        ///    schema element.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public XmlAttributeArray UnhandledAttributes
        {
            // The array is converted in both directions, so a client edits a converted copy or
            // view and must set it back for the change to count.
            get { return _XmlSchema.UnhandledAttributes; }
            set { _XmlSchema.UnhandledAttributes = value; }
        }

        /// <summary>
        ///    <para>Gets the collection of model (content model) groups,
        ///    <see cref='VallaRel.Xml.Schema.XmlSchemaGroup'/>, available for
        ///       this schema.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public XmlSchemaObjectTable Groups
        {
            // Empty until the schema is compiled.
            get { return _XmlSchema.Groups; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public XmlSchemaObjectTable Notations
        {
            // Empty until the schema is compiled.
            get { return _XmlSchema.Notations; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public int LineNumber
        {
            // Position information is informational only. Setting it does not move anything in the
            // document.
            get { return _XmlSchema.LineNumber; }
            set { _XmlSchema.LineNumber = value; }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public int LinePosition
        {
            get { return _XmlSchema.LinePosition; }
            set { _XmlSchema.LinePosition = value; }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string SourceUri
        {
            // Records where the schema was loaded from. Nothing here resolves includes against it.
            get { return _XmlSchema.SourceUri; }
            set { _XmlSchema.SourceUri = value; }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public XmlSchemaObject Parent
        {
            // The wrapper is converted in both directions. Null clears the parent.
            get { return _XmlSchema.Parent; }
            set { _XmlSchema.Parent = value; }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public XmlSerializerNamespaces Namespaces
        {
            // These prefixes are used when the schema is written. Null lets the framework choose
            // its own.
            get { return _XmlSchema.Namespaces; }
            set { _XmlSchema.Namespaces = value; }
        }
        #endregion
        #region Public Methods
        [System.Runtime.InteropServices.DispId(22)]
        public void Write(VallaRel.IO.Stream stream)
        {
            // The VallaRel stream is converted to the framework stream on the call. The stream
            // stays open after writing.
            _XmlSchema.Write(stream);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Write(VallaRel.IO.Stream stream, XmlNamespaceManager namespaceManager)
        {
            // The manager supplies the prefix bindings used in the output.
            _XmlSchema.Write(stream, namespaceManager);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Write(VallaRel.IO.TextWriter writer)
        {
            // The writer stays open, and the caller must flush or close it.
            _XmlSchema.Write(writer);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Write(VallaRel.IO.TextWriter writer, XmlNamespaceManager namespaceManager)
        {
            // The manager supplies the prefix bindings, as for the stream overload.
            _XmlSchema.Write(writer, namespaceManager);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Write(XmlWriter writer)
        {
            // Writes through the caller's XML writer, so its settings such as indentation and
            // encoding apply.
            _XmlSchema.Write(writer);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Write(XmlWriter writer, XmlNamespaceManager namespaceManager)
        {
            // The manager supplies the prefix bindings, as for the other overloads.
            _XmlSchema.Write(writer, namespaceManager);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public override string ToString()
        {
            return _XmlSchema.ToString();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so wrappers of one schema compare equal.
            return _XmlSchema.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public bool Equals(ClrObject obj)
        {
            // This overload gives COM clients a ClrObject comparison under its own DispId. The
            // result matches Equals(object).
            return _XmlSchema.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override int GetHashCode()
        {
            // The hash is taken from the inner schema to stay consistent with Equals.
            return _XmlSchema.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public XmlSchemaObject AsXmlSchemaObject()
        {
            // Returns a new wrapper over the same schema, typed as its base object.
            return _XmlSchema.Wrap<XmlSchemaObject>();
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(33)]
        public Type GetType()
        {
            // Hides object.GetType for callers typed as this class and returns the schema's type.
            return _XmlSchema.GetType();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public object Unwrap()
        {
            return _XmlSchema;
        }

        [System.Runtime.InteropServices.DispId(36)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner schema, not to this wrapper.
            return _XmlSchema.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject AsClrObject()
        {
            return _XmlSchema.AsClrObject();
        }
        #endregion
    }
}
