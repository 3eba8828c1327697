/*
 * Wraps one System.Data.SqlTypes.TypeCharSchemaImporterExtension instance so it can be handled as
 * a VallaRel object, with each public member given a fixed dispatch ID. A constructor sets the
 * private field, and every member reads that field. The import methods cast the VallaRel schema
 * and CodeDom arguments to their System counterparts and forward the call through the
 * SchemaImporterExtension base type. The implicit operators convert between the wrapper, the raw
 * instance and ClrObject, and each of them turns null into null.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;
using System.Xml.Serialization.Advanced;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;
using VallaRel.Common;

namespace VallaRel.Data.SqlTypes
{
    public class TypeCharSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// The wrapped instance. Nothing here checks it for null, so a wrapper built around null
        /// throws NullReferenceException from every member that reads it.
        /// </summary>
        private System.Data.SqlTypes.TypeCharSchemaImporterExtension _TypeCharSchemaImporterExtension;
        public TypeCharSchemaImporterExtension(System.Data.SqlTypes.TypeCharSchemaImporterExtension typeCharSchemaImporterExtension)
        {
            _TypeCharSchemaImporterExtension = typeCharSchemaImporterExtension;
        }

        /// <summary>
        /// Builds a new wrapped instance instead of adopting one that already exists.
        /// </summary>
        public TypeCharSchemaImporterExtension()
        {
            _TypeCharSchemaImporterExtension = new System.Data.SqlTypes.TypeCharSchemaImporterExtension();
        }

        /// <summary>
        /// Converts the helper wrapper back to this type by chaining to the main constructor
        /// through ClrUtils.UnWrap. AsSqlTypesSchemaImporterExtensionHelper does the reverse step.
        /// </summary>
        public TypeCharSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeCharSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {
        }

        /// <summary>
        /// Null maps to null here and in the other three operators, so a missing object never
        /// becomes a wrapper that holds null.
        /// </summary>
        public static implicit operator TypeCharSchemaImporterExtension(System.Data.SqlTypes.TypeCharSchemaImporterExtension typeCharSchemaImporterExtension)
        {
            if (typeCharSchemaImporterExtension != null)
            {
                return new TypeCharSchemaImporterExtension(typeCharSchemaImporterExtension);
            }

            return null;
        }

        public static implicit operator System.Data.SqlTypes.TypeCharSchemaImporterExtension(TypeCharSchemaImporterExtension typeCharSchemaImporterExtension)
        {
            if (typeCharSchemaImporterExtension != null)
            {
                return typeCharSchemaImporterExtension._TypeCharSchemaImporterExtension;
            }

            return null;
        }

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
        /// object is a non-null value of some other type.
        /// </summary>
        public static implicit operator TypeCharSchemaImporterExtension(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TypeCharSchemaImporterExtension((System.Data.SqlTypes.TypeCharSchemaImporterExtension)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(TypeCharSchemaImporterExtension typeCharSchemaImporterExtension)
        {
            if (typeCharSchemaImporterExtension != null)
            {
                return ClrUtils.AsClrObject(typeCharSchemaImporterExtension._TypeCharSchemaImporterExtension);
            }

            return null;
        }
    
        /// <summary>
        /// DispId values 0 to 13 fix each member's dispatch ID for late-bound callers, and
        /// renumbering them changes what those callers reach.
        /// </summary>
        [DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // Each VallaRel argument is cast to its System type, and xmlNamespace is passed as the
            // ns argument. The call goes through SchemaImporterExtension, but virtual dispatch
            // still reaches any override in the wrapped type.
            return ((SchemaImporterExtension)_TypeCharSchemaImporterExtension).ImportSchemaType(name: name, ns: xmlNamespace, context: (XmlSchemaObject)context, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return ((SchemaImporterExtension)_TypeCharSchemaImporterExtension).ImportSchemaType(type: (XmlSchemaType)type, context: (XmlSchemaObject)context, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // The mixed flag and the CodeGenerationOptions value are already library types, so
            // they pass through without a cast.
            return ((SchemaImporterExtension)_TypeCharSchemaImporterExtension).ImportAnyElement(any: (XmlSchemaAny)any, mixed: mixed, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            // The System CodeExpression returned by the base call is cast to the VallaRel
            // CodeExpression type before it is returned.
            return (VallaRel.CodeDom.CodeExpression)((SchemaImporterExtension)_TypeCharSchemaImporterExtension).ImportDefaultValue(value: value, type: type);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _TypeCharSchemaImporterExtension.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped instance's
            // Equals compares against whatever that call returns, not against the wrapper passed
            // in.
            return _TypeCharSchemaImporterExtension.Equals(obj: ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeCharSchemaImporterExtension.Equals(obj: ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the wrapped instance, which keeps it consistent with Equals because both
            // defer to that instance.
            return _TypeCharSchemaImporterExtension.GetHashCode();
        }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(rObject: _TypeCharSchemaImporterExtension);
        }

        [DispId(9)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped object, not the type of the wrapper.
            return (Type)_TypeCharSchemaImporterExtension.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper object, which is the opposite
            // of what GetType above returns.
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _TypeCharSchemaImporterExtension;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            // Passes the wrapped instance, not the wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_TypeCharSchemaImporterExtension);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeCharSchemaImporterExtension);
        }

    }
}
