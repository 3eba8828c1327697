/*
 * Wraps one System.Data.SqlTypes.TypeBitSchemaImporterExtension instance so VallaRel code and COM
 * dispatch callers can reach it through VallaRel types. The framework object lives in one private
 * field that a constructor sets and every member forwards to. Import calls cast VallaRel arguments
 * to the matching System types, invoke the framework object, and cast results back where the types
 * differ. Implicit conversions join the wrapper, the framework type and ClrObject, passing null
 * through as null. ClrUtils performs wrapping, unwrapping and pointer retrieval.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using SysSqlTypes = System.Data.SqlTypes;
namespace VallaRel.Data.SqlTypes
{
    public class TypeBitSchemaImporterExtension :IClrObject
    {
        
        
        /// <summary>
        /// This is the forwarding target of every member. A constructor given null leaves it null,
        /// and forwarded calls then throw NullReferenceException.
        /// </summary>
        private SysSqlTypes.TypeBitSchemaImporterExtension _TypeBitSchemaImporterExtension;
        
        public TypeBitSchemaImporterExtension(SysSqlTypes.TypeBitSchemaImporterExtension typeBitSchemaImporterExtension)
        {
            _TypeBitSchemaImporterExtension = typeBitSchemaImporterExtension;
        }
        
        /// <summary>
        /// Makes a new framework instance that nothing else references until Unwrap or a conversion
        /// passes it out.
        /// </summary>
        public TypeBitSchemaImporterExtension()
        {
            _TypeBitSchemaImporterExtension = new SysSqlTypes.TypeBitSchemaImporterExtension();
        }
    
        /// <summary>
        /// Hands the first constructor the framework object that ClrUtils.UnWrap pulls from the
        /// helper wrapper. AsSqlTypesSchemaImporterExtensionHelper performs the reverse wrapping.
        /// </summary>
        public TypeBitSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
        : this(VallaRel.Common.ClrUtils.UnWrap<SysSqlTypes.TypeBitSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {}
        
        /// <summary>
        /// The object cast forces a reference comparison with null. A null argument yields null
        /// instead of a wrapper around null.
        /// </summary>
        public static implicit operator TypeBitSchemaImporterExtension(SysSqlTypes.TypeBitSchemaImporterExtension typeBitSchemaImporterExtension)
        {
            if((object)typeBitSchemaImporterExtension != null)
            {
                return new TypeBitSchemaImporterExtension(typeBitSchemaImporterExtension);
            }
            return null;
        }
    
        /// <summary>
        /// Yields the stored instance itself, not a copy, so the caller and the wrapper share one
        /// framework object.
        /// </summary>
        public static implicit operator SysSqlTypes.TypeBitSchemaImporterExtension(TypeBitSchemaImporterExtension typeBitSchemaImporterExtension)
        {
            if(typeBitSchemaImporterExtension != null)
            {
                return typeBitSchemaImporterExtension._TypeBitSchemaImporterExtension;   
            }
            return null;
        }
        
        /// <summary>
        /// The object from UnwrapObject is cast to the framework type. Another type throws
        /// InvalidCastException, and null produces a wrapper holding null.
        /// </summary>
        public static implicit operator TypeBitSchemaImporterExtension(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new TypeBitSchemaImporterExtension((SysSqlTypes.TypeBitSchemaImporterExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        public static implicit operator ClrObject(TypeBitSchemaImporterExtension typeBitSchemaImporterExtension)
        {
            if(typeBitSchemaImporterExtension != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(typeBitSchemaImporterExtension._TypeBitSchemaImporterExtension);   
            }
            return null;
        }
        /// <summary>
        /// Late-bound COM callers address members by these DispId values, 0 to 13, so renumbering
        /// or reusing one sends their calls elsewhere. Context, schemas, importer, compileUnit,
        /// mainNamespace and codeProvider are cast from VallaRel to System types. Options is
        /// already the System.Xml.Serialization type and goes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String ImportSchemaType(String name, String xmlNamespace, XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return _TypeBitSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, (System.Xml.Schema.XmlSchemaObject)context, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        
        /// <summary>
        /// This overload forwards the same way but names the type by a schema type object rather
        /// than a name and namespace.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public String ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return _TypeBitSchemaImporterExtension.ImportSchemaType((System.Xml.Schema.XmlSchemaType)type, (System.Xml.Schema.XmlSchemaObject)context, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        
        /// <summary>
        /// Forwards a wildcard element import. The bool mixed needs no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public String ImportAnyElement(XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return _TypeBitSchemaImporterExtension.ImportAnyElement((System.Xml.Schema.XmlSchemaAny)any, mixed, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        
        /// <summary>
        /// The framework's System.CodeDom.CodeExpression result is cast to the VallaRel
        /// CodeExpression declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public CodeExpression ImportDefaultValue(String value, String type)
        {
            return (CodeExpression)_TypeBitSchemaImporterExtension.ImportDefaultValue(value, type);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override String ToString()
        {
            return ((SysSqlTypes.TypeBitSchemaImporterExtension)_TypeBitSchemaImporterExtension).ToString();
        }
        /// <summary>
        /// The argument goes through UnwrapObject first, so the framework Equals compares against
        /// the unwrapped object rather than a VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return ((SysSqlTypes.TypeBitSchemaImporterExtension)_TypeBitSchemaImporterExtension).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// This overload takes the same path for ClrObject arguments. It has its own DispId,
        /// distinct from Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return ((SysSqlTypes.TypeBitSchemaImporterExtension)_TypeBitSchemaImporterExtension).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the inner instance, consistent with Equals comparing inner objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return ((SysSqlTypes.TypeBitSchemaImporterExtension)_TypeBitSchemaImporterExtension).GetHashCode();
        }
    
        /// <summary>
        /// Wraps the same framework instance as a SqlTypesSchemaImporterExtensionHelper through
        /// ClrUtils.Wrap. The helper-taking constructor reverses it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            return VallaRel.Common.ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeBitSchemaImporterExtension);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the held framework instance, not of
        /// the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return (Type)((SysSqlTypes.TypeBitSchemaImporterExtension)_TypeBitSchemaImporterExtension).GetType();
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
        /// runtime type, the opposite of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the stored reference unchanged, typed as object, the same instance the implicit
        /// framework conversion gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _TypeBitSchemaImporterExtension;
        }
        
        /// <summary>
        /// ClrUtils.AsPointer receives the inner framework instance, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TypeBitSchemaImporterExtension);
        }
        
        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, minus the null check, which
        /// an instance method does not need.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TypeBitSchemaImporterExtension);
        }
    }
}
