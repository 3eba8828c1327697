/*
 * Wraps a System.Xml.Serialization.XmlSchemaImporter so dispatch callers can read XML schemas back
 * into serialization mappings, the reverse direction of the exporter wrapper. Most constructors
 * cast the XmlSchemas, CodeIdentifiers, import context and code provider wrappers to their library
 * types and build the inner importer from them. The SchemaImporter constructor instead chains to
 * the adopting constructor. Every import method casts its qualified names and base types to
 * library types, calls the same inner importer and returns the mapping through the declared
 * VallaRel type. AsSchemaImporter exposes the inner importer under the SchemaImporter view, which
 * is the type the last constructor accepts.
 */
using VallaRel.Xml.Serialization.Advanced;
using VallaRel.Xml.Schema;
using VallaRel.CodeDom.Compiler;
using VallaRel.Common;
using System;

namespace VallaRel.Xml.Serialization
{
   public class XmlSchemaImporter:IClrObject
    {
        /// <summary>
        /// The one library importer that every member forwards to.
        /// </summary>
        private System.Xml.Serialization.XmlSchemaImporter _XmlSchemaImporter;
        /// <summary>
        /// Adopts the given importer by reference, without a null check.
        /// </summary>
        public XmlSchemaImporter(System.Xml.Serialization.XmlSchemaImporter xmlSchemaImporter)
        {
            this._XmlSchemaImporter =  xmlSchemaImporter;
        }
        
        /// <summary>
        /// Builds a library importer over the schemas cast from the wrapper; the other constructors
        /// pass identifiers, options, context or a code provider as well.
        /// </summary>
        public XmlSchemaImporter(XmlSchemas schemas)
        {
            this._XmlSchemaImporter =  new System.Xml.Serialization.XmlSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas);
        }
        
        public XmlSchemaImporter(XmlSchemas schemas, CodeIdentifiers typeIdentifiers)
        {
            this._XmlSchemaImporter =  new System.Xml.Serialization.XmlSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.CodeIdentifiers)typeIdentifiers);
        }
        
        /// <summary>
        /// options is already the library CodeGenerationOptions enum, so it passes through without
        /// a cast.
        /// </summary>
        public XmlSchemaImporter(XmlSchemas schemas, CodeIdentifiers typeIdentifiers, System.Xml.Serialization.CodeGenerationOptions options)
        {
            this._XmlSchemaImporter =  new System.Xml.Serialization.XmlSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.CodeIdentifiers)typeIdentifiers, options);
        }
        
        public XmlSchemaImporter(XmlSchemas schemas, System.Xml.Serialization.CodeGenerationOptions options, ImportContext context)
        {
            this._XmlSchemaImporter =  new System.Xml.Serialization.XmlSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, options, (System.Xml.Serialization.ImportContext)context);
        }
        
        /// <summary>
        /// The code provider wrapper is cast to System.CodeDom.Compiler.CodeDomProvider, the only
        /// argument here that comes from outside the serialization namespace.
        /// </summary>
        public XmlSchemaImporter(XmlSchemas schemas, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, ImportContext context)
        {
            this._XmlSchemaImporter =  new System.Xml.Serialization.XmlSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, (System.Xml.Serialization.ImportContext)context);
        }
        
        /// <summary>
        /// No library importer is created here: ClrUtils.UnWrap turns the SchemaImporter into a
        /// library XmlSchemaImporter, and the adopting constructor stores whatever that call
        /// yields.
        /// </summary>
        public XmlSchemaImporter(SchemaImporter schemaimporter):
        this(ClrUtils.UnWrap<System.Xml.Serialization.XmlSchemaImporter>(schemaimporter))
        {}
        /// <summary>
        /// Each conversion makes a new wrapper around the same importer, so the wrappers share its
        /// extensions and state.
        /// </summary>
        public static implicit operator XmlSchemaImporter(System.Xml.Serialization.XmlSchemaImporter xmlSchemaImporter)
        {
            if((object)xmlSchemaImporter!=null)
                return new XmlSchemaImporter((System.Xml.Serialization.XmlSchemaImporter)xmlSchemaImporter);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlSchemaImporter(XmlSchemaImporter xmlSchemaImporter)
        {
            if((object)xmlSchemaImporter!=null)
                return xmlSchemaImporter._XmlSchemaImporter;
            return null;
        }
        /// <summary>
        /// The unwrapped object must be a library XmlSchemaImporter, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaImporter(ClrObject rObject)
        {
            if(rObject!=null)
                return new XmlSchemaImporter((System.Xml.Serialization.XmlSchemaImporter)ClrUtils.UnwrapObject((ClrObject)rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlSchemaImporter xmlSchemaImporter)
        {
            if(xmlSchemaImporter!=null)
                return ClrUtils.AsClrObject((object)xmlSchemaImporter._XmlSchemaImporter);
            return null;
        }
        #region public properties
        /// <summary>
        /// Read-only; on each read, the library extension collection is returned through the
        /// Advanced wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public VallaRel.Xml.Serialization.Advanced.SchemaImporterExtensionCollection Extensions {
            get{
                    return this._XmlSchemaImporter.Extensions;
                }
        }
        #endregion
        #region public methods
        /// <summary>
        /// The qualified name and base type are cast to their library types before the call, and
        /// baseTypeCanBeIndirect is forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public XmlTypeMapping ImportDerivedTypeMapping(XmlQualifiedName name, Type baseType) {
            return _XmlSchemaImporter.ImportDerivedTypeMapping((System.Xml.XmlQualifiedName)name, (System.Type)baseType);
        }
        [System.Runtime.InteropServices.DispId(2)] public XmlTypeMapping ImportDerivedTypeMapping(XmlQualifiedName name, Type baseType, bool baseTypeCanBeIndirect) {
            return _XmlSchemaImporter.ImportDerivedTypeMapping((System.Xml.XmlQualifiedName)name, (System.Type)baseType, baseTypeCanBeIndirect);
        }
        /// <summary>
        /// The three ImportSchemaType overloads differ only in the optional baseType and
        /// baseTypeCanBeIndirect values they forward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public XmlTypeMapping ImportSchemaType(XmlQualifiedName typeName) {
            return _XmlSchemaImporter.ImportSchemaType((System.Xml.XmlQualifiedName)typeName);
        }
        [System.Runtime.InteropServices.DispId(4)] public XmlTypeMapping ImportSchemaType(XmlQualifiedName typeName, Type baseType) {
            return _XmlSchemaImporter.ImportSchemaType((System.Xml.XmlQualifiedName)typeName, (System.Type)baseType);
        }
        [System.Runtime.InteropServices.DispId(5)] public XmlTypeMapping ImportSchemaType(XmlQualifiedName typeName, Type baseType, bool baseTypeCanBeIndirect) {
            return _XmlSchemaImporter.ImportSchemaType((System.Xml.XmlQualifiedName)typeName, (System.Type)baseType, baseTypeCanBeIndirect);
        }
        [System.Runtime.InteropServices.DispId(6)] public XmlTypeMapping ImportTypeMapping(XmlQualifiedName name) {
            return _XmlSchemaImporter.ImportTypeMapping((System.Xml.XmlQualifiedName)name);
        }
        /// <summary>
        /// The single-name and array overloads of ImportMembersMapping both reach the library
        /// importer; the array wrapper is cast as a whole to XmlQualifiedName[].
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public XmlMembersMapping ImportMembersMapping(XmlQualifiedName name) {
            return _XmlSchemaImporter.ImportMembersMapping((System.Xml.XmlQualifiedName)name);
        }
        /// <summary>
        /// Returns a members mapping, not a type mapping, for the given type name and element name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public XmlMembersMapping ImportAnyType(XmlQualifiedName typeName, string elementName) {
            return _XmlSchemaImporter.ImportAnyType((System.Xml.XmlQualifiedName)typeName, elementName);
        }
        [System.Runtime.InteropServices.DispId(9)] public XmlMembersMapping ImportMembersMapping(XmlQualifiedNameArray names) {
            return _XmlSchemaImporter.ImportMembersMapping( (System.Xml.XmlQualifiedName[])names);
        }
        [System.Runtime.InteropServices.DispId(10)] public XmlMembersMapping ImportMembersMapping(XmlQualifiedNameArray names, Type baseType, bool baseTypeCanBeIndirect) {
            return _XmlSchemaImporter.ImportMembersMapping( (System.Xml.XmlQualifiedName[])names, (System.Type)baseType, baseTypeCanBeIndirect);
        }
        /// <summary>
        /// The SOAP member array is cast as a whole to the library SoapSchemaMember[], while name
        /// and ns are forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)] public XmlMembersMapping ImportMembersMapping(string name, string ns, SoapSchemaMemberArray members) {
            return _XmlSchemaImporter.ImportMembersMapping(name, ns, (System.Xml.Serialization.SoapSchemaMember[])members);
        }
        [System.Runtime.InteropServices.DispId(12)] public override string ToString() {
            return _XmlSchemaImporter.ToString();
        }
        /// <summary>
        /// Equality and hashing belong to the inner importer, which is compared against the
        /// argument after ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] public override bool Equals(object obj) {
            return _XmlSchemaImporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return _XmlSchemaImporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return _XmlSchemaImporter.GetHashCode();
        }
        /// <summary>
        /// ClrUtils.Wrap places the inner importer, not this wrapper, under the SchemaImporter
        /// view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public SchemaImporter AsSchemaImporter()
        {
            return ClrUtils.Wrap<SchemaImporter>((object)_XmlSchemaImporter);
        }
        /// <summary>
        /// Hides object.GetType to report the inner importer's type; GetWrappedType returns this
        /// wrapper's type, and calls through an object reference still reach object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]new public Type GetType()
        {
            return _XmlSchemaImporter.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner importer itself, the same object that the implicit conversion to the
        /// library type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _XmlSchemaImporter;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaImporter);
        }
        /// <summary>
        /// AsPointer and AsClrObject both act on the inner importer rather than on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaImporter);
        }
        #endregion
    }
}
