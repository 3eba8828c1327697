/*
 * Wraps one System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension so it can be handled through
 * VallaRel types and the IClrObject contract. Every operation forwards to the single instance held
 * in the private field. Schema-importer arguments given as VallaRel types reach the System method
 * through implicit conversions at each call. Four implicit operators let the wrapper, the raw
 * System object and a ClrObject stand in for one another, mapping null to null. DispId attributes
 * give each public member a fixed dispatch number for late-bound callers.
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
    /// Implements IClrObject purely by delegation and adds no import behaviour of its own on top of
    /// the System importer.
    /// </summary>
    public class TypeNVarCharSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// The only state. It is set once by a constructor and never reassigned, so Equals and
        /// GetHashCode always answer for this one System instance.
        /// </summary>
        private System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension _TypeNVarCharSchemaImporterExtension;
        
        /// <summary>
        /// Stores the argument without checking it. With null, every member that dereferences the
        /// field throws NullReferenceException when called.
        /// </summary>
        public TypeNVarCharSchemaImporterExtension(System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension typeNVarCharSchemaImporterExtension)
        {
            _TypeNVarCharSchemaImporterExtension = typeNVarCharSchemaImporterExtension;
        }
        
        /// <summary>
        /// Creates a fresh System importer, so no other wrapper holds this instance at the moment
        /// it is built.
        /// </summary>
        public TypeNVarCharSchemaImporterExtension()
        {
            _TypeNVarCharSchemaImporterExtension = new System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension();
        }
        
        /// <summary>
        /// Extracts the underlying object from the base-class helper wrapper with ClrUtils.UnWrap,
        /// then chains to the storing constructor. This is the inverse of
        /// AsSqlTypesSchemaImporterExtensionHelper.
        /// </summary>
        public TypeNVarCharSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {}
        
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so this conversion never yields
        /// a wrapper whose forwarding calls would fail.
        /// </summary>
        public static implicit operator TypeNVarCharSchemaImporterExtension(System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension typeNVarCharSchemaImporterExtension)
        {
            return ((typeNVarCharSchemaImporterExtension == null) ? null : new TypeNVarCharSchemaImporterExtension(typeNVarCharSchemaImporterExtension));
        }
        
        /// <summary>
        /// Hands back the stored reference itself, so converting to the wrapper and back keeps the
        /// identity of the System object.
        /// </summary>
        public static implicit operator System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension(TypeNVarCharSchemaImporterExtension typeNVarCharSchemaImporterExtension)
        {
            return ((typeNVarCharSchemaImporterExtension == null) ? null : typeNVarCharSchemaImporterExtension._TypeNVarCharSchemaImporterExtension);
        }
        
        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly, so an object of any other type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator TypeNVarCharSchemaImporterExtension(ClrObject rObject)
        {
            return ((rObject == null) ? null : new TypeNVarCharSchemaImporterExtension((System.Data.SqlTypes.TypeNVarCharSchemaImporterExtension)(ClrUtils.UnwrapObject(rObject))));
        }
        
        /// <summary>
        /// Returns null for null. Otherwise it gives the same result as calling AsClrObject on the
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(TypeNVarCharSchemaImporterExtension typeNVarCharSchemaImporterExtension)
        {
            return ((typeNVarCharSchemaImporterExtension == null) ? null : ClrUtils.AsClrObject(typeNVarCharSchemaImporterExtension._TypeNVarCharSchemaImporterExtension));
        }
        
        /// <summary>
        /// Forwards the name-and-namespace overload unchanged, and the returned string comes
        /// straight from the System importer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeNVarCharSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// Both overloads share the name ImportSchemaType, so DispId 1 is what keeps this one apart
        /// from DispId 0 for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeNVarCharSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeNVarCharSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// The System method returns a System.CodeDom expression, which is converted implicitly to
        /// the VallaRel CodeExpression return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            return _TypeNVarCharSchemaImporterExtension.ImportDefaultValue(value, type);
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _TypeNVarCharSchemaImporterExtension.ToString();
        }
        
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the comparison, so the wrapped
        /// instance's Equals judges that result rather than the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _TypeNVarCharSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Runs the same unwrap-then-compare path, so both overloads give the same answer for the
        /// same reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeNVarCharSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Takes the hash from the wrapped instance, which keeps it consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _TypeNVarCharSchemaImporterExtension.GetHashCode();
        }
        
        /// <summary>
        /// Passes the same underlying instance to ClrUtils.Wrap, typed as the base helper, and
        /// creates no new System object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeNVarCharSchemaImporterExtension);
        }
        
        /// <summary>
        /// Returns the wrapped System instance's type, not the wrapper's, for any call typed as
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return _TypeNVarCharSchemaImporterExtension.GetType();
        }
        
        /// <summary>
        /// base.GetType reaches Object.GetType, so this returns the runtime type of the wrapper
        /// itself, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Gives the same reference that the implicit conversion to the System type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _TypeNVarCharSchemaImporterExtension;
        }
        
        /// <summary>
        /// ClrUtils.AsPointer receives the wrapped instance, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeNVarCharSchemaImporterExtension);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeNVarCharSchemaImporterExtension);
        }
    }
}
