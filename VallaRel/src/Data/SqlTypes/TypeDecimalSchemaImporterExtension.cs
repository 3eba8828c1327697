/*
 * Adapts a System.Data.SqlTypes.TypeDecimalSchemaImporterExtension to VallaRel's object model. The
 * wrapped instance is kept in a private field and used by every member. ImportSchemaType,
 * ImportAnyElement and ImportDefaultValue cast their VallaRel-typed arguments to the library types
 * and call the SchemaImporterExtension base methods on that instance. The four implicit operators
 * move a value between the wrapper, the library class and ClrObject, and each returns null for a
 * null input.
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
    public class TypeDecimalSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// The library instance behind this wrapper. It has no null check, so a null here causes
        /// NullReferenceException in ToString, GetHashCode, Equals and the import calls.
        /// </summary>
        private System.Data.SqlTypes.TypeDecimalSchemaImporterExtension _TypeDecimalSchemaImporterExtension;
        public TypeDecimalSchemaImporterExtension(System.Data.SqlTypes.TypeDecimalSchemaImporterExtension typeDecimalSchemaImporterExtension)
        {
            _TypeDecimalSchemaImporterExtension = typeDecimalSchemaImporterExtension;
        }

        /// <summary>
        /// Each wrapper made this way creates its own new library instance.
        /// </summary>
        public TypeDecimalSchemaImporterExtension()
        {
            _TypeDecimalSchemaImporterExtension = new System.Data.SqlTypes.TypeDecimalSchemaImporterExtension();
        }

        /// <summary>
        /// Chains to the one-argument constructor after ClrUtils.UnWrap&lt;T&gt; extracts the
        /// concrete library object from the helper wrapper.
        /// </summary>
        public TypeDecimalSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeDecimalSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {
        }

        /// <summary>
        /// Wraps a non-null library object and gives back null for null, so callers never get a
        /// wrapper that holds null through this conversion.
        /// </summary>
        public static implicit operator TypeDecimalSchemaImporterExtension(System.Data.SqlTypes.TypeDecimalSchemaImporterExtension typeDecimalSchemaImporterExtension)
        {
            if (typeDecimalSchemaImporterExtension != null)
            {
                return new TypeDecimalSchemaImporterExtension(typeDecimalSchemaImporterExtension);
            }

            return null;
        }

        public static implicit operator System.Data.SqlTypes.TypeDecimalSchemaImporterExtension(TypeDecimalSchemaImporterExtension typeDecimalSchemaImporterExtension)
        {
            if (typeDecimalSchemaImporterExtension != null)
            {
                return typeDecimalSchemaImporterExtension._TypeDecimalSchemaImporterExtension;
            }

            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so a non-null object of any other
        /// type raises InvalidCastException here.
        /// </summary>
        public static implicit operator TypeDecimalSchemaImporterExtension(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TypeDecimalSchemaImporterExtension((System.Data.SqlTypes.TypeDecimalSchemaImporterExtension)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the inner library instance, as AsClrObject does, not from the
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(TypeDecimalSchemaImporterExtension typeDecimalSchemaImporterExtension)
        {
            if (typeDecimalSchemaImporterExtension != null)
            {
                return ClrUtils.AsClrObject(typeDecimalSchemaImporterExtension._TypeDecimalSchemaImporterExtension);
            }

            return null;
        }
    
        /// <summary>
        /// The DispId attribute on each member fixes the dispatch number used by late-bound
        /// callers, so keep the numbers from 0 upward stable when editing.
        /// </summary>
        [DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // The VallaRel arguments are cast to System.Xml and System.CodeDom types, and
            // xmlNamespace fills the ns parameter. Calling through the SchemaImporterExtension
            // cast still dispatches to the wrapped type's override.
            return ((SchemaImporterExtension)_TypeDecimalSchemaImporterExtension).ImportSchemaType(name: name, ns: xmlNamespace, context: (XmlSchemaObject)context, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // This overload takes the schema type object in place of a name and namespace, and the
            // other arguments are cast the same way.
            return ((SchemaImporterExtension)_TypeDecimalSchemaImporterExtension).ImportSchemaType(type: (XmlSchemaType)type, context: (XmlSchemaObject)context, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // The mixed flag and the CodeGenerationOptions enum need no conversion and are
            // forwarded as they are.
            return ((SchemaImporterExtension)_TypeDecimalSchemaImporterExtension).ImportAnyElement(any: (XmlSchemaAny)any, mixed: mixed, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            // The base call returns a System CodeExpression, and the explicit cast turns it into
            // the VallaRel CodeExpression type.
            return (VallaRel.CodeDom.CodeExpression)((SchemaImporterExtension)_TypeDecimalSchemaImporterExtension).ImportDefaultValue(value: value, type: type);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _TypeDecimalSchemaImporterExtension.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The incoming object is first passed through ClrUtils.UnwrapObject, and the wrapped
            // instance's Equals then decides the result.
            return _TypeDecimalSchemaImporterExtension.Equals(obj: ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeDecimalSchemaImporterExtension.Equals(obj: ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the inner instance to stay in step with Equals, which also compares through
            // it.
            return _TypeDecimalSchemaImporterExtension.GetHashCode();
        }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            // Returns the same inner instance under the SqlTypesSchemaImporterExtensionHelper
            // wrapper type, and the helper-taking constructor reverses this.
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(rObject: _TypeDecimalSchemaImporterExtension);
        }

        [DispId(9)]
        public Type GetType()
        {
            // Returns the library object's runtime type. GetWrappedType below returns the
            // wrapper's own type.
            return (Type)_TypeDecimalSchemaImporterExtension.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to the runtime type of this wrapper instance.
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // Returns the inner object by reference, not as a copy.
            return _TypeDecimalSchemaImporterExtension;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeDecimalSchemaImporterExtension);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeDecimalSchemaImporterExtension);
        }

    }
}
