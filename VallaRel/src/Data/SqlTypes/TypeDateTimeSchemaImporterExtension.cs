/*
 * Holds a single System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension and exposes its
 * SchemaImporterExtension operations using VallaRel-typed parameters. Each import call casts its
 * arguments to the matching System.Xml and System.CodeDom types, makes the base-class call on the
 * held instance and returns its result. Implicit operators let the wrapper, the raw library object
 * and a ClrObject stand in for one another, and null passes through every one of them unchanged.
 * Identity members such as Equals, GetHashCode and ToString defer to the held instance.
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
    public class TypeDateTimeSchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors. Every delegating member dereferences this field, so
        /// it must be non-null before any of them is called.
        /// </summary>
        private System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension _TypeDateTimeSchemaImporterExtension;
        public TypeDateTimeSchemaImporterExtension(System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension typeDateTimeSchemaImporterExtension)
        {
            _TypeDateTimeSchemaImporterExtension = typeDateTimeSchemaImporterExtension;
        }

        /// <summary>
        /// A parameterless construction creates its own library instance for the wrapper to hold.
        /// </summary>
        public TypeDateTimeSchemaImporterExtension()
        {
            _TypeDateTimeSchemaImporterExtension = new System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension();
        }

        /// <summary>
        /// Accepts the helper-level wrapper and gets the concrete instance from it with
        /// ClrUtils.UnWrap&lt;T&gt; before chaining to the one-argument constructor.
        /// </summary>
        public TypeDateTimeSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
        {
        }

        public static implicit operator TypeDateTimeSchemaImporterExtension(System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension typeDateTimeSchemaImporterExtension)
        {
            if (typeDateTimeSchemaImporterExtension != null)
            {
                return new TypeDateTimeSchemaImporterExtension(typeDateTimeSchemaImporterExtension);
            }

            return null;
        }

        /// <summary>
        /// Returns the held field itself, so the caller receives the same instance the wrapper
        /// uses, not a new one.
        /// </summary>
        public static implicit operator System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension(TypeDateTimeSchemaImporterExtension typeDateTimeSchemaImporterExtension)
        {
            if (typeDateTimeSchemaImporterExtension != null)
            {
                return typeDateTimeSchemaImporterExtension._TypeDateTimeSchemaImporterExtension;
            }

            return null;
        }

        /// <summary>
        /// A non-null ClrObject is unwrapped and then cast, and an object of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator TypeDateTimeSchemaImporterExtension(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TypeDateTimeSchemaImporterExtension((System.Data.SqlTypes.TypeDateTimeSchemaImporterExtension)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts the inner object, not the wrapper, into a ClrObject, which matches the
        /// AsClrObject method below.
        /// </summary>
        public static implicit operator ClrObject(TypeDateTimeSchemaImporterExtension typeDateTimeSchemaImporterExtension)
        {
            if (typeDateTimeSchemaImporterExtension != null)
            {
                return ClrUtils.AsClrObject(typeDateTimeSchemaImporterExtension._TypeDateTimeSchemaImporterExtension);
            }

            return null;
        }
    
        /// <summary>
        /// The dispatch IDs numbered from 0 identify these members to late-bound callers, so adding
        /// or reordering members must keep the existing numbers.
        /// </summary>
        [DispId(0)]
        public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // The xmlNamespace parameter is passed as the library's ns argument. Calling through
            // SchemaImporterExtension still runs the held type's own override through virtual
            // dispatch.
            return ((SchemaImporterExtension)_TypeDateTimeSchemaImporterExtension).ImportSchemaType(name: name, ns: xmlNamespace, context: (XmlSchemaObject)context, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // Does the same as the overload above but starts from a schema type object instead of
            // a name and namespace pair. The casts and the base-class call work the same way.
            return ((SchemaImporterExtension)_TypeDateTimeSchemaImporterExtension).ImportSchemaType(type: (XmlSchemaType)type, context: (XmlSchemaObject)context, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            // Only the wrapper-typed arguments are cast, and the bool and the
            // CodeGenerationOptions enum go through as they are.
            return ((SchemaImporterExtension)_TypeDateTimeSchemaImporterExtension).ImportAnyElement(any: (XmlSchemaAny)any, mixed: mixed, schemas: (XmlSchemas)schemas, importer: (XmlSchemaImporter)importer, compileUnit: (CodeCompileUnit)compileUnit, mainNamespace: (CodeNamespace)mainNamespace, options: options, codeProvider: (CodeDomProvider)codeProvider);
        }

        [DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            // Casts the library's CodeExpression result back to the VallaRel CodeExpression
            // wrapper type for the caller.
            return (VallaRel.CodeDom.CodeExpression)((SchemaImporterExtension)_TypeDateTimeSchemaImporterExtension).ImportDefaultValue(value: value, type: type);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _TypeDateTimeSchemaImporterExtension.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject before comparing, so equality is
            // decided by the held instance against the unwrapped value.
            return _TypeDateTimeSchemaImporterExtension.Equals(obj: ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TypeDateTimeSchemaImporterExtension.Equals(obj: ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Uses the held instance's hash so that hashing agrees with the delegated Equals.
            return _TypeDateTimeSchemaImporterExtension.GetHashCode();
        }

        [DispId(8)]
        public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
        {
            // Rewraps the same held instance under the helper wrapper type. The constructor that
            // takes a SqlTypesSchemaImporterExtensionHelper goes the other way.
            return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(rObject: _TypeDateTimeSchemaImporterExtension);
        }

        [DispId(9)]
        public Type GetType()
        {
            return (Type)_TypeDateTimeSchemaImporterExtension.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // Reports the runtime type of the wrapper object through base.GetType(), while GetType
            // above reports the held instance's type.
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // Gives back the raw library object without copying it, so changes made through it are
            // also seen by this wrapper.
            return _TypeDateTimeSchemaImporterExtension;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeDateTimeSchemaImporterExtension);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeDateTimeSchemaImporterExtension);
        }

    }
}
