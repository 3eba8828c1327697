/*
 * Holds one platform TypeVarCharSchemaImporterExtension and exposes it through IClrObject and
 * numbered COM dispatch members. The four import methods take VallaRel wrappers of the XML schema
 * and CodeDom arguments and pass them straight to the platform methods, so conversion between
 * those wrappers and the System types happens at each call. Instances come from a platform object,
 * a fresh default one, or a wrapped SqlTypesSchemaImporterExtensionHelper. Implicit operators
 * convert to and from the platform type and ClrObject, mapping null to null.
 */
using VallaRel.Common;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    #region Class <TypeVarCharSchemaImporterExtension> using System.Data.SqlTypes

    /// <summary>
    /// An <see cref="XmlSchemaImporter"/> extension to support the WSDL varchar and nvarchar declarations.
    /// </summary>
    public class TypeVarCharSchemaImporterExtension : IClrObject
    {
        #region Constructors/Destructors

        /// <summary>
        /// Keeps the given instance without a null check; the implicit operator below only calls
        /// this with a non-null value.
        /// </summary>
        public TypeVarCharSchemaImporterExtension(System.Data.SqlTypes.TypeVarCharSchemaImporterExtension typeVarCharSchemaImporterExtension) { _TypeVarCharSchemaImporterExtension = typeVarCharSchemaImporterExtension; }

        /// <summary>
        /// Creates a fresh platform extension for callers that have no existing one to wrap.
        /// </summary>
        public TypeVarCharSchemaImporterExtension() { _TypeVarCharSchemaImporterExtension = new System.Data.SqlTypes.TypeVarCharSchemaImporterExtension(); }

        #endregion

        /// <summary>
        /// Uses UnWrap to get the platform object from a helper wrapper, asking for the derived
        /// varchar type, then chains to the first constructor;
        /// AsSqlTypesSchemaImporterExtensionHelper goes the other way.
        /// </summary>
        public TypeVarCharSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(sqltypesschemaimporterextensionhelper.UnWrap<System.Data.SqlTypes.TypeVarCharSchemaImporterExtension>()) { }

        #region Cast Overloads

        public static implicit operator TypeVarCharSchemaImporterExtension(System.Data.SqlTypes.TypeVarCharSchemaImporterExtension typeVarCharSchemaImporterExtension) { return typeVarCharSchemaImporterExtension != null ? new TypeVarCharSchemaImporterExtension(typeVarCharSchemaImporterExtension) : (TypeVarCharSchemaImporterExtension)null; }

        public static implicit operator System.Data.SqlTypes.TypeVarCharSchemaImporterExtension(TypeVarCharSchemaImporterExtension typeVarCharSchemaImporterExtension) { return typeVarCharSchemaImporterExtension != null ? typeVarCharSchemaImporterExtension._TypeVarCharSchemaImporterExtension : (System.Data.SqlTypes.TypeVarCharSchemaImporterExtension)null; }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding another type throws
        /// InvalidCastException rather than giving null.
        /// </summary>
        public static implicit operator TypeVarCharSchemaImporterExtension(ClrObject rObject) { return rObject != (ClrObject)null ? new TypeVarCharSchemaImporterExtension((System.Data.SqlTypes.TypeVarCharSchemaImporterExtension)rObject.UnwrapObject()) : (TypeVarCharSchemaImporterExtension)null; }

        public static implicit operator ClrObject(TypeVarCharSchemaImporterExtension typeVarCharSchemaImporterExtension) { return typeVarCharSchemaImporterExtension != null ? typeVarCharSchemaImporterExtension._TypeVarCharSchemaImporterExtension.AsClrObject() : null; }

        #endregion
                      
        #region Methods

        /// <summary>
        /// Forwards by type name and namespace. Each VallaRel argument must convert to the
        /// System.Xml or System.CodeDom type the platform method takes, and the returned string
        /// comes back unchanged. The DispId numbers are the ids late-bound COM callers rely on.
        /// </summary>
        [DispId(0)]
        public String ImportSchemaType(String name, String xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider) => _TypeVarCharSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);

        /// <summary>
        /// Same forwarding as the name-based overload, except that the platform extension receives
        /// the schema type object itself.
        /// </summary>
        [DispId(1)]
        public String ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider) => _TypeVarCharSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);

        [DispId(2)]
        public String ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, Boolean mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider) => _TypeVarCharSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);

        /// <summary>
        /// The platform result is a System.CodeDom.CodeExpression and reaches the caller through
        /// its conversion to the VallaRel CodeExpression wrapper.
        /// </summary>
        [DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(String value, String type) => _TypeVarCharSchemaImporterExtension.ImportDefaultValue(value, type);

        [DispId(4)]
        public override String ToString() { return _TypeVarCharSchemaImporterExtension.ToString(); }

        /// <summary>
        /// Unwraps the argument first, so comparing with either a wrapper or the platform instance
        /// uses the platform object's Equals.
        /// </summary>
        [DispId(5)]
        public override Boolean Equals(Object obj) { return _TypeVarCharSchemaImporterExtension.Equals(obj.UnwrapObject()); }

        [DispId(6)]
        public Boolean Equals(ClrObject obj) { return _TypeVarCharSchemaImporterExtension.Equals(obj.UnwrapObject()); }

        [DispId(7)]
        public override Int32 GetHashCode() { return _TypeVarCharSchemaImporterExtension.GetHashCode(); }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper() { return _TypeVarCharSchemaImporterExtension.Wrap<SqlTypesSchemaImporterExtensionHelper>(); }

        /// <summary>
        /// Returns the wrapped platform object's runtime type, whereas GetWrappedType uses
        /// base.GetType and so returns this wrapper class.
        /// </summary>
        [DispId(9)]
        public Type GetType() { return (Type)_TypeVarCharSchemaImporterExtension.GetType(); }

        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(11)]
        public Object Unwrap() { return _TypeVarCharSchemaImporterExtension; }

        [DispId(12)]
        public IntPtr AsPointer() { return _TypeVarCharSchemaImporterExtension.AsPointer(); }

        [DispId(13)]
        public ClrObject AsClrObject() { return _TypeVarCharSchemaImporterExtension.AsClrObject(); }

        #endregion

        /// <summary>
        /// The single platform instance every member forwards to. It is set only by the
        /// constructors and must be non-null for the other members to work.
        /// </summary>
        private System.Data.SqlTypes.TypeVarCharSchemaImporterExtension _TypeVarCharSchemaImporterExtension;
    }

    #endregion
}
