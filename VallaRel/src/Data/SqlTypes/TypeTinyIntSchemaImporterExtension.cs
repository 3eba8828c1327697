/*
 * Wraps one System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension object so it can be passed
 * around as an IClrObject and called by dispatch id. Every instance member forwards to the single
 * inner object held in the field. Nothing is cached, so the wrapper always reflects that object.
 * Implicit conversions move between the wrapper, the inner type and ClrObject, and a null on the
 * input side comes back as null rather than as an empty wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes {
    public class TypeTinyIntSchemaImporterExtension : IClrObject {
        /// <summary>
        /// This is the only state, and every forwarding call dereferences it, so a wrapper built
        /// around null throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension _TypeTinyIntSchemaImporterExtension;

        public TypeTinyIntSchemaImporterExtension(System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension typeTinyIntSchemaImporterExtension) {
            _TypeTinyIntSchemaImporterExtension = typeTinyIntSchemaImporterExtension;
        }

        /// <summary>
        /// Creates a fresh inner instance that no other wrapper refers to until it is unwrapped or
        /// converted.
        /// </summary>
        public TypeTinyIntSchemaImporterExtension() {
            _TypeTinyIntSchemaImporterExtension = new System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension();
        }

        /// <summary>
        /// Reverses AsSqlTypesSchemaImporterExtensionHelper by unwrapping the helper back to the
        /// same underlying object, so a round trip through the helper keeps the same inner
        /// instance.
        /// </summary>
        public TypeTinyIntSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension>(sqltypesschemaimporterextensionhelper)) {
        }

        public static implicit operator TypeTinyIntSchemaImporterExtension(System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension typeTinyIntSchemaImporterExtension) {
            return typeTinyIntSchemaImporterExtension != null ? new TypeTinyIntSchemaImporterExtension(typeTinyIntSchemaImporterExtension) : null;
        }

        public static implicit operator System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension(TypeTinyIntSchemaImporterExtension typeTinyIntSchemaImporterExtension) {
            return typeTinyIntSchemaImporterExtension?._TypeTinyIntSchemaImporterExtension;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds some other type, and a
        /// ClrObject whose unwrapped value is null gives a wrapper around null, not null.
        /// </summary>
        public static implicit operator TypeTinyIntSchemaImporterExtension(ClrObject rObject) {
            return rObject != null ? new TypeTinyIntSchemaImporterExtension((System.Data.SqlTypes.TypeTinyIntSchemaImporterExtension) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TypeTinyIntSchemaImporterExtension typeTinyIntSchemaImporterExtension) {
            return typeTinyIntSchemaImporterExtension != null ? ClrUtils.AsClrObject(typeTinyIntSchemaImporterExtension._TypeTinyIntSchemaImporterExtension) : null;
        }

        /// <summary>
        /// DispId values 0 through 13 fix each member's dispatch identifier, so late-bound callers
        /// that call by id depend on this numbering staying as it is.
        /// </summary>
        [DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeTinyIntSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(1)]
        public string ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeTinyIntSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(2)]
        public string ImportAnyElement(XmlSchemaAny any, bool mixed, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider) {
            return _TypeTinyIntSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }

        [DispId(3)]
        public CodeExpression ImportDefaultValue(string value, string type) {
            return _TypeTinyIntSchemaImporterExtension.ImportDefaultValue(value, type);
        }

        [DispId(4)]
        public override string ToString() {
            return _TypeTinyIntSchemaImporterExtension.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compared with another wrapper of the same
        /// inner object gets the inner object's own Equals result rather than wrapper reference
        /// equality.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) {
            return _TypeTinyIntSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _TypeTinyIntSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the inner object, so it stays in step with Equals, which also
        /// compares inner objects.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode() {
            return _TypeTinyIntSchemaImporterExtension.GetHashCode();
        }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper() {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeTinyIntSchemaImporterExtension);
        }

        /// <summary>
        /// Because this hides object.GetType with new, a call through a wrapper-typed reference
        /// returns the inner object's type, while a call through an object reference still returns
        /// the wrapper class.
        /// </summary>
        [DispId(9)]
        public new Type GetType() {
            return _TypeTinyIntSchemaImporterExtension.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper itself, because base.GetType() resolves to
        /// object.GetType on this instance.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live inner instance, so anything done to the result is seen through this
        /// wrapper too.
        /// </summary>
        [DispId(11)]
        public object Unwrap() {
            return _TypeTinyIntSchemaImporterExtension;
        }

        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_TypeTinyIntSchemaImporterExtension);
        }

        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_TypeTinyIntSchemaImporterExtension);
        }
    }
}
