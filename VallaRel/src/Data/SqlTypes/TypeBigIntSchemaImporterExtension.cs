/*
 * Wraps one System.Data.SqlTypes.TypeBigIntSchemaImporterExtension instance so VallaRel code and
 * COM dispatch callers can use it through VallaRel types. A constructor stores the instance in one
 * private field, and every method and conversion reads that field. Schema import calls cast each
 * VallaRel argument to its System counterpart, call the framework object, and cast the result back
 * where the types differ. Implicit operators move between the wrapper, the framework type and
 * ClrObject, and turn null into null. ClrUtils does the wrapping, unwrapping and pointer work.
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
    public class TypeBigIntSchemaImporterExtension :IClrObject
    {
        
        
        /// <summary>
        /// This is the framework object that every member forwards to. It is null only when a
        /// constructor was given null, and then each forwarding call throws NullReferenceException.
        /// </summary>
        private SysSqlTypes.TypeBigIntSchemaImporterExtension _TypeBigIntSchemaImporterExtension;
        
        public TypeBigIntSchemaImporterExtension(SysSqlTypes.TypeBigIntSchemaImporterExtension typeBigIntSchemaImporterExtension)
        {
            _TypeBigIntSchemaImporterExtension = typeBigIntSchemaImporterExtension;
        }
        
        /// <summary>
        /// Creates a new framework instance that no other object shares until Unwrap or a
        /// conversion hands it out.
        /// </summary>
        public TypeBigIntSchemaImporterExtension()
        {
            _TypeBigIntSchemaImporterExtension = new SysSqlTypes.TypeBigIntSchemaImporterExtension();
        }
    
        /// <summary>
        /// Chains to the first constructor with the framework object that ClrUtils.UnWrap takes out
        /// of the helper wrapper. AsSqlTypesSchemaImporterExtensionHelper goes the other way
        /// through ClrUtils.Wrap.
        /// </summary>
        public TypeBigIntSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
        : this(VallaRel.Common.ClrUtils.UnWrap<SysSqlTypes.TypeBigIntSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {}
        
        /// <summary>
        /// Null stays null instead of becoming a wrapper around null. The cast to object makes the
        /// test a plain reference comparison, whatever equality operators exist.
        /// </summary>
        public static implicit operator TypeBigIntSchemaImporterExtension(SysSqlTypes.TypeBigIntSchemaImporterExtension typeBigIntSchemaImporterExtension)
        {
            if((object)typeBigIntSchemaImporterExtension != null)
            {
                return new TypeBigIntSchemaImporterExtension(typeBigIntSchemaImporterExtension);
            }
            return null;
        }
    
        /// <summary>
        /// Returns the held instance itself, not a copy, so both references reach the same
        /// framework object.
        /// </summary>
        public static implicit operator SysSqlTypes.TypeBigIntSchemaImporterExtension(TypeBigIntSchemaImporterExtension typeBigIntSchemaImporterExtension)
        {
            if(typeBigIntSchemaImporterExtension != null)
            {
                return typeBigIntSchemaImporterExtension._TypeBigIntSchemaImporterExtension;   
            }
            return null;
        }
        
        /// <summary>
        /// The result of UnwrapObject is cast to the framework type. Any other type throws
        /// InvalidCastException. A null result gives a wrapper holding null, not a null wrapper.
        /// </summary>
        public static implicit operator TypeBigIntSchemaImporterExtension(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new TypeBigIntSchemaImporterExtension((SysSqlTypes.TypeBigIntSchemaImporterExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        public static implicit operator ClrObject(TypeBigIntSchemaImporterExtension typeBigIntSchemaImporterExtension)
        {
            if(typeBigIntSchemaImporterExtension != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(typeBigIntSchemaImporterExtension._TypeBigIntSchemaImporterExtension);   
            }
            return null;
        }
        /// <summary>
        /// DispId values 0 to 13 fix the dispatch identifiers that late-bound COM callers use, so
        /// renumbering or reusing one changes which member those callers reach. Here context,
        /// schemas, importer, compileUnit, mainNamespace and codeProvider are VallaRel types cast
        /// to System types. Options is already the System.Xml.Serialization type and passes through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String ImportSchemaType(String name, String xmlNamespace, XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return _TypeBigIntSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, (System.Xml.Schema.XmlSchemaObject)context, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        
        /// <summary>
        /// This overload uses the same forwarding, keyed by a schema type object instead of a name
        /// and namespace.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public String ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return _TypeBigIntSchemaImporterExtension.ImportSchemaType((System.Xml.Schema.XmlSchemaType)type, (System.Xml.Schema.XmlSchemaObject)context, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        
        /// <summary>
        /// Forwards a wildcard element import. Mixed is a plain bool and goes through as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public String ImportAnyElement(XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return _TypeBigIntSchemaImporterExtension.ImportAnyElement((System.Xml.Schema.XmlSchemaAny)any, mixed, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        
        /// <summary>
        /// The framework returns a System.CodeDom.CodeExpression, which is cast to the VallaRel
        /// CodeExpression this method declares.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public CodeExpression ImportDefaultValue(String value, String type)
        {
            return (CodeExpression)_TypeBigIntSchemaImporterExtension.ImportDefaultValue(value, type);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override String ToString()
        {
            return ((SysSqlTypes.TypeBigIntSchemaImporterExtension)_TypeBigIntSchemaImporterExtension).ToString();
        }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, so the framework Equals
        /// compares against the unwrapped object, not against a VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return ((SysSqlTypes.TypeBigIntSchemaImporterExtension)_TypeBigIntSchemaImporterExtension).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// This overload takes the same unwrapping path for ClrObject arguments. It keeps its own
        /// DispId so dispatch callers can tell it from Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return ((SysSqlTypes.TypeBigIntSchemaImporterExtension)_TypeBigIntSchemaImporterExtension).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the inner instance, so it agrees with Equals, which also compares inner objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return ((SysSqlTypes.TypeBigIntSchemaImporterExtension)_TypeBigIntSchemaImporterExtension).GetHashCode();
        }
    
        /// <summary>
        /// Exposes the same framework instance as a SqlTypesSchemaImporterExtensionHelper through
        /// ClrUtils.Wrap. The helper-taking constructor reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            return VallaRel.Common.ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeBigIntSchemaImporterExtension);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the held framework instance, not of
        /// the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return (Type)((SysSqlTypes.TypeBigIntSchemaImporterExtension)_TypeBigIntSchemaImporterExtension).GetType();
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so the result is the wrapper's own
        /// runtime type, unlike GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Gives out the held reference itself, the same as the implicit conversion to the
        /// framework type but typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _TypeBigIntSchemaImporterExtension;
        }
        
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner framework instance, not
        /// to the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TypeBigIntSchemaImporterExtension);
        }
        
        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, without its null check,
        /// because this instance is never null inside its own method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TypeBigIntSchemaImporterExtension);
        }
    }
}
