/*
 * Holds a System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension and exposes it as an
 * IClrObject whose members have fixed dispatch ids. Import calls, ToString, Equals and GetHashCode
 * all pass straight to that one inner object and return its results unchanged. Conversions to and
 * from the inner type, ClrObject and the helper wrapper all reach the same underlying instance.
 * Null inputs to the conversion operators produce null instead of a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes {
    public class TypeUniqueIdentifierSchemaImporterExtension : IClrObject {
        /// <summary>
        /// Set once by a constructor and never reassigned. If a constructor received null, every
        /// forwarding member throws NullReferenceException.
        /// </summary>
        private System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension _TypeUniqueIdentifierSchemaImporterExtension;

        public TypeUniqueIdentifierSchemaImporterExtension(System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension typeUniqueIdentifierSchemaImporterExtension) {
            _TypeUniqueIdentifierSchemaImporterExtension = typeUniqueIdentifierSchemaImporterExtension;
        }

        /// <summary>
        /// The parameterless form builds its own inner importer instead of adopting an existing
        /// one.
        /// </summary>
        public TypeUniqueIdentifierSchemaImporterExtension() {
            _TypeUniqueIdentifierSchemaImporterExtension = new System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension();
        }

        /// <summary>
        /// Lets a helper wrapper obtained from AsSqlTypesSchemaImporterExtensionHelper be turned
        /// back into this wrapper over the same inner object.
        /// </summary>
        public TypeUniqueIdentifierSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension>(sqltypesschemaimporterextensionhelper)) {
        }

        /// <summary>
        /// Checks for null before constructing, so converting a null inner object yields null and
        /// never a wrapper around null.
        /// </summary>
        public static implicit operator TypeUniqueIdentifierSchemaImporterExtension(System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension typeUniqueIdentifierSchemaImporterExtension) {
            return typeUniqueIdentifierSchemaImporterExtension != null ? new TypeUniqueIdentifierSchemaImporterExtension(typeUniqueIdentifierSchemaImporterExtension) : null;
        }

        public static implicit operator System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension(TypeUniqueIdentifierSchemaImporterExtension typeUniqueIdentifierSchemaImporterExtension) {
            return typeUniqueIdentifierSchemaImporterExtension?._TypeUniqueIdentifierSchemaImporterExtension;
        }

        /// <summary>
        /// The unwrapped object is cast to the inner type. A ClrObject carrying another type throws
        /// InvalidCastException, and one that unwraps to null yields a non-null wrapper with a null
        /// field.
        /// </summary>
        public static implicit operator TypeUniqueIdentifierSchemaImporterExtension(ClrObject rObject) {
            return rObject != null ? new TypeUniqueIdentifierSchemaImporterExtension((System.Data.SqlTypes.TypeUniqueIdentifierSchemaImporterExtension) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TypeUniqueIdentifierSchemaImporterExtension typeUniqueIdentifierSchemaImporterExtension) {
            return typeUniqueIdentifierSchemaImporterExtension != null ? ClrUtils.AsClrObject(typeUniqueIdentifierSchemaImporterExtension._TypeUniqueIdentifierSchemaImporterExtension) : null;
        }

        /// <summary>
        /// Both ImportSchemaType overloads and ImportAnyElement hand every argument to the inner
        /// importer in the same order and return its string result as is.
        /// </summary>
        [DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeUniqueIdentifierSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(1)]
        public string ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeUniqueIdentifierSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(2)]
        public string ImportAnyElement(XmlSchemaAny any, bool mixed, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeUniqueIdentifierSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(3)]
        public CodeExpression ImportDefaultValue(string value, string type) {
            return _TypeUniqueIdentifierSchemaImporterExtension.ImportDefaultValue(value, type);
        }

        [DispId(4)]
        public override string ToString() {
            return _TypeUniqueIdentifierSchemaImporterExtension.ToString();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so equality is decided by the inner object
        /// against the unwrapped value, not by comparing wrapper references.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) {
            return _TypeUniqueIdentifierSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A caller whose argument is statically typed ClrObject binds to this overload, which
        /// behaves like the object overload.
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _TypeUniqueIdentifierSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode() {
            return _TypeUniqueIdentifierSchemaImporterExtension.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object under the helper type, so the helper and this wrapper share
        /// state.
        /// </summary>
        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper() {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeUniqueIdentifierSchemaImporterExtension);
        }

        /// <summary>
        /// Hides object.GetType, which means the answer depends on the reference's static type:
        /// through this class it is the inner type, through object it is the wrapper type.
        /// </summary>
        [DispId(9)]
        public new Type GetType() {
            return _TypeUniqueIdentifierSchemaImporterExtension.GetType();
        }

        /// <summary>
        /// Yields this wrapper's own class, since base.GetType() is object.GetType on this
        /// instance.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap() {
            return _TypeUniqueIdentifierSchemaImporterExtension;
        }

        /// <summary>
        /// The pointer is produced by ClrUtils from the inner object, not from this wrapper.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_TypeUniqueIdentifierSchemaImporterExtension);
        }

        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_TypeUniqueIdentifierSchemaImporterExtension);
        }
    }
}
