/*
 * Wraps one System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension so it can be used
 * through VallaRel types and IClrObject. The single private field holds the importer, and each
 * public member forwards to it or hands it to ClrUtils. VallaRel arguments reach the System
 * importer through implicit conversions at the call, and results convert back the same way.
 * Implicit operators move among the wrapper, the raw System object and ClrObject, with null
 * mapping to null. DispId attributes number the members 0 to 13 for late-bound dispatch.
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
    /// Contains no import logic of its own; every result comes from the wrapped System importer.
    /// </summary>
    public class TypeSmallDateTimeSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// Written only by the constructors. Because it is never reassigned, identity, equality and
        /// hashing stay tied to one System object for the wrapper's lifetime.
        /// </summary>
        private System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension _TypeSmallDateTimeSchemaImporterExtension;
        
        /// <summary>
        /// Accepts null silently. The failure then shows up later, as a NullReferenceException from
        /// any member that dereferences the field.
        /// </summary>
        public TypeSmallDateTimeSchemaImporterExtension(System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension typeSmallDateTimeSchemaImporterExtension)
        {
            _TypeSmallDateTimeSchemaImporterExtension = typeSmallDateTimeSchemaImporterExtension;
        }
        
        /// <summary>
        /// Creates a new System importer that this wrapper alone references once construction
        /// completes.
        /// </summary>
        public TypeSmallDateTimeSchemaImporterExtension()
        {
            _TypeSmallDateTimeSchemaImporterExtension = new System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension();
        }
        
        /// <summary>
        /// Uses ClrUtils.UnWrap to obtain the concrete importer from the base helper wrapper, then
        /// chains to the storing constructor. AsSqlTypesSchemaImporterExtensionHelper performs the
        /// reverse step.
        /// </summary>
        public TypeSmallDateTimeSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {}
        
        /// <summary>
        /// Returns null for null input, so no wrapper is ever built around a missing importer by
        /// this route.
        /// </summary>
        public static implicit operator TypeSmallDateTimeSchemaImporterExtension(System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension typeSmallDateTimeSchemaImporterExtension)
        {
            return ((typeSmallDateTimeSchemaImporterExtension == null) ? null : new TypeSmallDateTimeSchemaImporterExtension(typeSmallDateTimeSchemaImporterExtension));
        }
        
        /// <summary>
        /// Yields the stored reference itself, so converting to the wrapper and back leaves the
        /// same System object.
        /// </summary>
        public static implicit operator System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension(TypeSmallDateTimeSchemaImporterExtension typeSmallDateTimeSchemaImporterExtension)
        {
            return ((typeSmallDateTimeSchemaImporterExtension == null) ? null : typeSmallDateTimeSchemaImporterExtension._TypeSmallDateTimeSchemaImporterExtension);
        }
        
        /// <summary>
        /// Casts the unwrapped object explicitly, so a ClrObject holding another type throws
        /// InvalidCastException during the conversion.
        /// </summary>
        public static implicit operator TypeSmallDateTimeSchemaImporterExtension(ClrObject rObject)
        {
            return ((rObject == null) ? null : new TypeSmallDateTimeSchemaImporterExtension((System.Data.SqlTypes.TypeSmallDateTimeSchemaImporterExtension)(ClrUtils.UnwrapObject(rObject))));
        }
        
        /// <summary>
        /// Null gives null. Otherwise the result equals AsClrObject on the wrapper.
        /// </summary>
        public static implicit operator ClrObject(TypeSmallDateTimeSchemaImporterExtension typeSmallDateTimeSchemaImporterExtension)
        {
            return ((typeSmallDateTimeSchemaImporterExtension == null) ? null : ClrUtils.AsClrObject(typeSmallDateTimeSchemaImporterExtension._TypeSmallDateTimeSchemaImporterExtension));
        }
        
        /// <summary>
        /// Forwards the name-and-namespace overload, returning the System importer's string
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeSmallDateTimeSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// Has the same name as DispId 0, so late-bound callers reach this schema-type overload
        /// through DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeSmallDateTimeSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// Forwards the any-element import with its mixed flag and the shared importer context
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _TypeSmallDateTimeSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
        }
        
        /// <summary>
        /// The System CodeDom expression returned here is implicitly converted to the VallaRel
        /// CodeExpression type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            return _TypeSmallDateTimeSchemaImporterExtension.ImportDefaultValue(value, type);
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _TypeSmallDateTimeSchemaImporterExtension.ToString();
        }
        
        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject first, so the wrapped importer's Equals
        /// compares against that result rather than against a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _TypeSmallDateTimeSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Goes through the same unwrap step as Equals(object), so both overloads agree for the
        /// same reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeSmallDateTimeSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Taken from the wrapped importer so it stays in step with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _TypeSmallDateTimeSchemaImporterExtension.GetHashCode();
        }
        
        /// <summary>
        /// Hands the same underlying importer to ClrUtils.Wrap, typed as its base helper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeSmallDateTimeSchemaImporterExtension);
        }
        
        /// <summary>
        /// Reports the wrapped System type, not the wrapper's, for calls typed as this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return _TypeSmallDateTimeSchemaImporterExtension.GetType();
        }
        
        /// <summary>
        /// base.GetType resolves to Object.GetType, so this returns the wrapper's own runtime type.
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
            return _TypeSmallDateTimeSchemaImporterExtension;
        }
        
        /// <summary>
        /// The pointer is taken for the wrapped importer, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeSmallDateTimeSchemaImporterExtension);
        }
        
        /// <summary>
        /// Matches the implicit conversion to ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeSmallDateTimeSchemaImporterExtension);
        }
    }
}
