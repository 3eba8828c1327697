/*
 * Holds one platform TypeVarImageSchemaImporterExtension and makes it reachable through IClrObject
 * and COM dispatch ids. Callers pass VallaRel wrappers of schema and CodeDom objects to the import
 * methods, which hand them unchanged to the platform methods, so the wrappers are turned into the
 * System types at the call. A wrapper is created around an existing platform object, around a new
 * default one, or from a wrapped SqlTypesSchemaImporterExtensionHelper. Implicit operators move
 * between this class, the platform type and ClrObject, and turn null into null.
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
    #region Class <TypeVarImageSchemaImporterExtension> using System.Data.SqlTypes

    /// <summary>
    /// An <see cref="XmlSchemaImporter"/> extension to support the WSDL image declaration.
    /// </summary>
    public class TypeVarImageSchemaImporterExtension : IClrObject
    {
        #region Constructors/Destructors

        /// <summary>
        /// Assigns the instance without checking for null; the implicit operator from the platform
        /// type guards against null before calling it.
        /// </summary>
        public TypeVarImageSchemaImporterExtension(System.Data.SqlTypes.TypeVarImageSchemaImporterExtension typeVarImageSchemaImporterExtension) { _TypeVarImageSchemaImporterExtension = typeVarImageSchemaImporterExtension; }

        /// <summary>
        /// Builds a new platform extension, for use when there is no existing one to wrap.
        /// </summary>
        public TypeVarImageSchemaImporterExtension() { _TypeVarImageSchemaImporterExtension = new System.Data.SqlTypes.TypeVarImageSchemaImporterExtension(); }

        #endregion

        /// <summary>
        /// Pulls the platform object out of the helper wrapper with UnWrap, typed as the derived
        /// image extension, and passes it to the first constructor;
        /// AsSqlTypesSchemaImporterExtensionHelper performs the opposite conversion.
        /// </summary>
        public TypeVarImageSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(sqltypesschemaimporterextensionhelper.UnWrap<System.Data.SqlTypes.TypeVarImageSchemaImporterExtension>()) { }

        #region Cast Overloads

        public static implicit operator TypeVarImageSchemaImporterExtension(System.Data.SqlTypes.TypeVarImageSchemaImporterExtension typeVarImageSchemaImporterExtension) { return typeVarImageSchemaImporterExtension != null ? new TypeVarImageSchemaImporterExtension(typeVarImageSchemaImporterExtension) : (TypeVarImageSchemaImporterExtension)null; }

        public static implicit operator System.Data.SqlTypes.TypeVarImageSchemaImporterExtension(TypeVarImageSchemaImporterExtension typeVarImageSchemaImporterExtension) { return typeVarImageSchemaImporterExtension != null ? typeVarImageSchemaImporterExtension._TypeVarImageSchemaImporterExtension : (System.Data.SqlTypes.TypeVarImageSchemaImporterExtension)null; }

        /// <summary>
        /// A ClrObject whose unwrapped object is not this platform type makes the direct cast throw
        /// InvalidCastException; only a null ClrObject gives null.
        /// </summary>
        public static implicit operator TypeVarImageSchemaImporterExtension(ClrObject rObject) { return rObject != (ClrObject)null ? new TypeVarImageSchemaImporterExtension((System.Data.SqlTypes.TypeVarImageSchemaImporterExtension)rObject.UnwrapObject()) : (TypeVarImageSchemaImporterExtension)null; }

        public static implicit operator ClrObject(TypeVarImageSchemaImporterExtension typeVarImageSchemaImporterExtension) { return typeVarImageSchemaImporterExtension != null ? typeVarImageSchemaImporterExtension._TypeVarImageSchemaImporterExtension.AsClrObject() : null; }

        #endregion
                      
        #region Methods

        /// <summary>
        /// Passes the name, namespace and wrapped arguments through to the platform method, which
        /// needs each VallaRel wrapper converted to its System.Xml or System.CodeDom type. The
        /// DispId numbers that start here are fixed ids for late-bound COM callers.
        /// </summary>
        [DispId(0)]
        public String ImportSchemaType(String name, String xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider) => _TypeVarImageSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);

        /// <summary>
        /// Overload that forwards a schema type object rather than a name and namespace pair.
        /// </summary>
        [DispId(1)]
        public String ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider) => _TypeVarImageSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);

        [DispId(2)]
        public String ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, Boolean mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider) => _TypeVarImageSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);

        /// <summary>
        /// Converts the platform's System.CodeDom.CodeExpression result to the VallaRel
        /// CodeExpression wrapper on return.
        /// </summary>
        [DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(String value, String type) => _TypeVarImageSchemaImporterExtension.ImportDefaultValue(value, type);

        [DispId(4)]
        public override String ToString() { return _TypeVarImageSchemaImporterExtension.ToString(); }

        /// <summary>
        /// Passes the unwrapped argument, so equality holds whether the caller supplies this
        /// wrapper's twin or the bare platform object.
        /// </summary>
        [DispId(5)]
        public override Boolean Equals(Object obj) { return _TypeVarImageSchemaImporterExtension.Equals(obj.UnwrapObject()); }

        [DispId(6)]
        public Boolean Equals(ClrObject obj) { return _TypeVarImageSchemaImporterExtension.Equals(obj.UnwrapObject()); }

        [DispId(7)]
        public override Int32 GetHashCode() { return _TypeVarImageSchemaImporterExtension.GetHashCode(); }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper() { return _TypeVarImageSchemaImporterExtension.Wrap<SqlTypesSchemaImporterExtensionHelper>(); }

        /// <summary>
        /// Gives the type of the platform object, not of this class; GetWrappedType, through
        /// base.GetType, gives this wrapper's own type.
        /// </summary>
        [DispId(9)]
        public Type GetType() { return (Type)_TypeVarImageSchemaImporterExtension.GetType(); }

        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(11)]
        public Object Unwrap() { return _TypeVarImageSchemaImporterExtension; }

        [DispId(12)]
        public IntPtr AsPointer() { return _TypeVarImageSchemaImporterExtension.AsPointer(); }

        [DispId(13)]
        public ClrObject AsClrObject() { return _TypeVarImageSchemaImporterExtension.AsClrObject(); }

        #endregion

        /// <summary>
        /// The one platform instance behind every member. Only the constructors assign it, and
        /// every other member needs it to be non-null.
        /// </summary>
        private System.Data.SqlTypes.TypeVarImageSchemaImporterExtension _TypeVarImageSchemaImporterExtension;
    }
    #endregion
}
