/*
 * Adapts a System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension to IClrObject by keeping it
 * in one field and forwarding each call to it. The import methods and the object overrides return
 * exactly what the inner importer returns. Implicit operators convert between this wrapper, the
 * inner type and ClrObject, and the helper constructor and As method convert to and from
 * SqlTypesSchemaImporterExtensionHelper. All of these paths share the one inner instance, and null
 * converts to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes {
    public class TypeVarBinarySchemaImporterExtension : IClrObject {
        /// <summary>
        /// The inner importer shared by all members. When it is null, each forwarding call throws
        /// NullReferenceException.
        /// </summary>
        private System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension _TypeVarBinarySchemaImporterExtension;

        /// <summary>
        /// Adopts the given object as is. A null argument is accepted here and only fails later, on
        /// the first forwarded call.
        /// </summary>
        public TypeVarBinarySchemaImporterExtension(System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension typeVarBinarySchemaImporterExtension) {
            _TypeVarBinarySchemaImporterExtension = typeVarBinarySchemaImporterExtension;
        }

        public TypeVarBinarySchemaImporterExtension() {
            _TypeVarBinarySchemaImporterExtension = new System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension();
        }

        /// <summary>
        /// Recovers the inner object from a helper wrapper, undoing
        /// AsSqlTypesSchemaImporterExtensionHelper, so both wrappers end up over one instance.
        /// </summary>
        public TypeVarBinarySchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension>(sqltypesschemaimporterextensionhelper)) {
        }

        public static implicit operator TypeVarBinarySchemaImporterExtension(System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension typeVarBinarySchemaImporterExtension) {
            return typeVarBinarySchemaImporterExtension != null ? new TypeVarBinarySchemaImporterExtension(typeVarBinarySchemaImporterExtension) : null;
        }

        /// <summary>
        /// Uses ?. so a null wrapper converts to a null inner object instead of throwing.
        /// </summary>
        public static implicit operator System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension(TypeVarBinarySchemaImporterExtension typeVarBinarySchemaImporterExtension) {
            return typeVarBinarySchemaImporterExtension?._TypeVarBinarySchemaImporterExtension;
        }

        /// <summary>
        /// Casts the unwrapped value, so a ClrObject holding a different type throws
        /// InvalidCastException. An unwrapped null still produces a wrapper whose field is null.
        /// </summary>
        public static implicit operator TypeVarBinarySchemaImporterExtension(ClrObject rObject) {
            return rObject != null ? new TypeVarBinarySchemaImporterExtension((System.Data.SqlTypes.TypeVarBinarySchemaImporterExtension) ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner object, so the result represents the
        /// inner importer, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TypeVarBinarySchemaImporterExtension typeVarBinarySchemaImporterExtension) {
            return typeVarBinarySchemaImporterExtension != null ? ClrUtils.AsClrObject(typeVarBinarySchemaImporterExtension._TypeVarBinarySchemaImporterExtension) : null;
        }

        [DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeVarBinarySchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(1)]
        public string ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeVarBinarySchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(2)]
        public string ImportAnyElement(XmlSchemaAny any, bool mixed, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeVarBinarySchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        /// <summary>
        /// Passes the value and type strings unchanged and returns the inner importer's
        /// CodeExpression, including a null if that is what it returns.
        /// </summary>
        [DispId(3)]
        public CodeExpression ImportDefaultValue(string value, string type) {
            return _TypeVarBinarySchemaImporterExtension.ImportDefaultValue(value, type);
        }

        [DispId(4)]
        public override string ToString() {
            return _TypeVarBinarySchemaImporterExtension.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so two distinct wrappers over one inner object compare
        /// by the inner object's Equals rather than by reference.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) {
            return _TypeVarBinarySchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _TypeVarBinarySchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Mirrors Equals by hashing the inner object, so wrappers that compare equal through it
        /// also share its hash.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode() {
            return _TypeVarBinarySchemaImporterExtension.GetHashCode();
        }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper() {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeVarBinarySchemaImporterExtension);
        }

        /// <summary>
        /// Declared with new, so it only applies when called through this class. Through an object
        /// reference the wrapper's own type is returned instead of the inner type.
        /// </summary>
        [DispId(9)]
        public new Type GetType() {
            return _TypeVarBinarySchemaImporterExtension.GetType();
        }

        /// <summary>
        /// Returns the wrapper's runtime class, because base.GetType() calls object.GetType on this
        /// instance.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Exposes the inner importer itself, so any change made to it through the result is
        /// visible through this wrapper.
        /// </summary>
        [DispId(11)]
        public object Unwrap() {
            return _TypeVarBinarySchemaImporterExtension;
        }

        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_TypeVarBinarySchemaImporterExtension);
        }

        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_TypeVarBinarySchemaImporterExtension);
        }
    }
}
