/*
 * Wraps one System.Data.SqlTypes.TypeRealSchemaImporterExtension behind VallaRel types and the
 * IClrObject contract. All work is delegated to the instance in the single private field. VallaRel
 * arguments reach the System importer through implicit conversions at each forwarding call.
 * Implicit operators convert among the wrapper, the System object and ClrObject, each mapping null
 * to null. Fixed DispId values number the public members for late-bound dispatch.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;

namespace VallaRel.Data.SqlTypes
{
    /// <summary>
    /// Holds no state besides the wrapped importer, and every public member delegates to it or to
    /// ClrUtils.
    /// </summary>
    public class TypeRealSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors. Equality, hashing and every import call depend on this
        /// one reference.
        /// </summary>
        private System.Data.SqlTypes.TypeRealSchemaImporterExtension _TypeRealSchemaImporterExtension;
        
        /// <summary>
        /// No null check is made here. A null argument leaves the wrapper in a state where members
        /// that dereference the field throw NullReferenceException.
        /// </summary>
        public TypeRealSchemaImporterExtension(System.Data.SqlTypes.TypeRealSchemaImporterExtension typeRealSchemaImporterExtension)
        {
            _TypeRealSchemaImporterExtension = typeRealSchemaImporterExtension;
        }
        
        /// <summary>
        /// Builds a new System importer that this wrapper alone references when construction
        /// finishes.
        /// </summary>
        public TypeRealSchemaImporterExtension()
        {
            _TypeRealSchemaImporterExtension = new System.Data.SqlTypes.TypeRealSchemaImporterExtension();
        }
        
        /// <summary>
        /// ClrUtils.UnWrap pulls the concrete importer out of the helper wrapper before chaining to
        /// the storing constructor. AsSqlTypesSchemaImporterExtensionHelper goes the other way.
        /// </summary>
        public TypeRealSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeRealSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {}
        
        /// <summary>
        /// A null source gives a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator TypeRealSchemaImporterExtension(System.Data.SqlTypes.TypeRealSchemaImporterExtension typeRealSchemaImporterExtension)
        {
            return ((typeRealSchemaImporterExtension == null) ? null : new TypeRealSchemaImporterExtension(typeRealSchemaImporterExtension));
        }
        
        /// <summary>
        /// Returns the stored reference, not a copy, so a round trip keeps the same System object.
        /// </summary>
        public static implicit operator System.Data.SqlTypes.TypeRealSchemaImporterExtension(TypeRealSchemaImporterExtension typeRealSchemaImporterExtension)
        {
            return ((typeRealSchemaImporterExtension == null) ? null : typeRealSchemaImporterExtension._TypeRealSchemaImporterExtension);
        }
        
        /// <summary>
        /// The explicit cast on the unwrapped result throws InvalidCastException when the ClrObject
        /// holds any other type.
        /// </summary>
        public static implicit operator TypeRealSchemaImporterExtension(ClrObject rObject)
        {
            return ((rObject == null) ? null : new TypeRealSchemaImporterExtension((System.Data.SqlTypes.TypeRealSchemaImporterExtension)(ClrUtils.UnwrapObject(rObject))));
        }
        
        /// <summary>
        /// Null in gives null out. Otherwise the result matches AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(TypeRealSchemaImporterExtension typeRealSchemaImporterExtension)
        {
            return ((typeRealSchemaImporterExtension == null) ? null : ClrUtils.AsClrObject(typeRealSchemaImporterExtension._TypeRealSchemaImporterExtension));
        }
        
        /// <summary>
        /// Passes all nine arguments through in order; the result string is whatever the System
        /// importer returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeRealSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// Shares its name with DispId 0, so late-bound callers pick this schema-type overload by
        /// DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeRealSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeRealSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// The System return value is implicitly converted to the VallaRel CodeExpression type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            return _TypeRealSchemaImporterExtension.ImportDefaultValue(value, type);
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _TypeRealSchemaImporterExtension.ToString();
        }
        
        /// <summary>
        /// Compares the wrapped instance with the result of ClrUtils.UnwrapObject, so equality is
        /// decided at the System level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _TypeRealSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the same unwrap step as Equals(object), so both overloads agree for one reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeRealSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Delegates to the wrapped instance so hash values stay consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _TypeRealSchemaImporterExtension.GetHashCode();
        }
        
        /// <summary>
        /// Re-wraps the same underlying importer as its base helper type through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeRealSchemaImporterExtension);
        }
        
        /// <summary>
        /// Reports the wrapped importer's type for calls typed as this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return _TypeRealSchemaImporterExtension.GetType();
        }
        
        /// <summary>
        /// base.GetType is Object.GetType, so this yields the wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the same reference as the implicit conversion to the System type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _TypeRealSchemaImporterExtension;
        }
        
        /// <summary>
        /// The pointer is taken for the wrapped instance, not for the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeRealSchemaImporterExtension);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeRealSchemaImporterExtension);
        }
    }
}
