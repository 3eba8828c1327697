/*
 * Wraps a System.Data.SqlTypes.TypeNTextSchemaImporterExtension for use through VallaRel types and
 * COM dispatch. The single private field is the only state. Constructors set it, and the implicit
 * operators convert among the wrapper, the framework instance and ClrObject, mapping null to null.
 * The importer methods convert each VallaRel argument to its System type and delegate to the
 * wrapped object. The object overrides and the ClrUtils helpers likewise work on the wrapped
 * instance.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization.Advanced;
using VallaRel.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.Xml.Serialization;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Xml.Schema;

namespace VallaRel.Data.SqlTypes
{
    public class TypeNTextSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// This is the wrapped NText extension. Only the constructors assign it, and the members
        /// below read it on every call.
        /// </summary>
        private System.Data.SqlTypes.TypeNTextSchemaImporterExtension _TypeNTextSchemaImporterExtension;
        public TypeNTextSchemaImporterExtension(System.Data.SqlTypes.TypeNTextSchemaImporterExtension typeNTextSchemaImporterExtension)
        {
            _TypeNTextSchemaImporterExtension = typeNTextSchemaImporterExtension;
        }

        /// <summary>
        /// Builds a new framework instance, so this wrapper does not share state with any other
        /// wrapper.
        /// </summary>
        public TypeNTextSchemaImporterExtension()
        {
            _TypeNTextSchemaImporterExtension = new System.Data.SqlTypes.TypeNTextSchemaImporterExtension();
        }

        /// <summary>
        /// The helper wrapper is unwrapped through ClrUtils.UnWrap as the NText extension and
        /// passed to the storing constructor. This is the inverse of
        /// AsSqlTypesSchemaImporterExtensionHelper.
        /// </summary>
        public TypeNTextSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeNTextSchemaImporterExtension>(sqltypesschemaimporterextensionhelper)){}

        public static implicit operator TypeNTextSchemaImporterExtension(System.Data.SqlTypes.TypeNTextSchemaImporterExtension typeNTextSchemaImporterExtension)
        {
            return typeNTextSchemaImporterExtension != null ? new TypeNTextSchemaImporterExtension(typeNTextSchemaImporterExtension): default(TypeNTextSchemaImporterExtension); 
        }
        
        /// <summary>
        /// Returns the stored reference itself and does not copy it. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Data.SqlTypes.TypeNTextSchemaImporterExtension(TypeNTextSchemaImporterExtension typeNTextSchemaImporterExtension)
        {
            return typeNTextSchemaImporterExtension != null ? typeNTextSchemaImporterExtension._TypeNTextSchemaImporterExtension : default(System.Data.SqlTypes.TypeNTextSchemaImporterExtension); 
        }

        public static implicit operator TypeNTextSchemaImporterExtension(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper. Any other value is unwrapped and cast, and
            // the cast throws InvalidCastException when the inner object is of an unrelated
            // non-null type.
            return !(rObject == (ClrObject)null) ? new TypeNTextSchemaImporterExtension((System.Data.SqlTypes.TypeNTextSchemaImporterExtension)ClrUtils.UnwrapObject(rObject)) : default(TypeNTextSchemaImporterExtension);
        }

        public static implicit operator ClrObject(TypeNTextSchemaImporterExtension typeNTextSchemaImporterExtension)
        {
            return typeNTextSchemaImporterExtension != null ? ClrUtils.AsClrObject(typeNTextSchemaImporterExtension._TypeNTextSchemaImporterExtension) : default(ClrObject);
        }

        /// <summary>
        /// The DispId values fix each member's COM dispatch number. Late-bound callers rely on them
        /// staying unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
    		// Each wrapper-typed argument is explicitly cast to its System.Xml or System.CodeDom
    		// type before the call. The upcast of the field to SchemaImporterExtension still
    		// dispatches to the NText override.
    		return ((System.Xml.Serialization.Advanced.SchemaImporterExtension) _TypeNTextSchemaImporterExtension).ImportSchemaType(name,xmlNamespace,(System.Xml.Schema.XmlSchemaObject)context,(System.Xml.Serialization.XmlSchemas)schemas,(System.Xml.Serialization.XmlSchemaImporter)importer,(System.CodeDom.CodeCompileUnit)compileUnit,(System.CodeDom.CodeNamespace)mainNamespace,options,(System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
    		return ((System.Xml.Serialization.Advanced.SchemaImporterExtension) _TypeNTextSchemaImporterExtension).ImportSchemaType((System.Xml.Schema.XmlSchemaType)type,(System.Xml.Schema.XmlSchemaObject)context,(System.Xml.Serialization.XmlSchemas)schemas,(System.Xml.Serialization.XmlSchemaImporter)importer,(System.CodeDom.CodeCompileUnit)compileUnit,(System.CodeDom.CodeNamespace)mainNamespace,options,(System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string ImportAnyElement(XmlSchemaAny any, bool mixed, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
    		// mixed and options already have framework types and pass through unchanged. Only the
    		// reference-typed wrapper arguments are converted.
    		return ((System.Xml.Serialization.Advanced.SchemaImporterExtension) _TypeNTextSchemaImporterExtension).ImportAnyElement((System.Xml.Schema.XmlSchemaAny)any,mixed,(System.Xml.Serialization.XmlSchemas)schemas,(System.Xml.Serialization.XmlSchemaImporter)importer,(System.CodeDom.CodeCompileUnit)compileUnit,(System.CodeDom.CodeNamespace)mainNamespace,options,(System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public CodeExpression ImportDefaultValue(string value, string type)
        {
    		// Converts the System.CodeDom result back to the VallaRel CodeExpression wrapper type.
    		return (CodeExpression)((System.Xml.Serialization.Advanced.SchemaImporterExtension) _TypeNTextSchemaImporterExtension).ImportDefaultValue(value,type);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
    		return _TypeNTextSchemaImporterExtension.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
    		// The argument is unwrapped first, so the comparison runs against whatever
    		// ClrUtils.UnwrapObject returns and not against a wrapper.
    		return _TypeNTextSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
    		return _TypeNTextSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
    		// The hash code comes from the wrapped instance, which keeps it consistent with both
    		// Equals overloads above.
    		return _TypeNTextSchemaImporterExtension.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
    		// Gives a base-class view over the same inner instance. The helper-taking constructor
    		// turns that view back into this wrapper.
    		return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeNTextSchemaImporterExtension);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
    		return _TypeNTextSchemaImporterExtension.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
    		// base.GetType() ignores the GetType defined above, so this returns the wrapper class
    		// and not the NText type.
    		return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
    		// Returns the live inner object. Changes made through it show up through this wrapper
    		// too.
    		return _TypeNTextSchemaImporterExtension;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
    		return ClrUtils.AsPointer(_TypeNTextSchemaImporterExtension);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
    		return ClrUtils.AsClrObject(_TypeNTextSchemaImporterExtension);
        }

    } // class TypeNTextSchemaImporterExtension
}
