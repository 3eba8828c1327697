/*
 * Wraps a System.Xml.Serialization.Advanced.SchemaImporterExtension so that its import hooks can
 * be called with this library's wrapper types. Each Import method casts every wrapper argument to
 * its System type, passes CodeGenerationOptions and plain values through unchanged, and forwards
 * the call to the single inner extension. ImportDefaultValue converts the returned CodeDom
 * expression back into a CodeExpression wrapper. The wrapper can only be built around an existing
 * extension instance, because it has no constructor that creates one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.IO.Ports;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization.Advanced
{
    public class SchemaImporterExtension : IClrObject
    {
        /// <summary>
        /// The inner extension that every call forwards to; a wrapper built around null fails on
        /// its first member call.
        /// </summary>
        System.Xml.Serialization.Advanced.SchemaImporterExtension _SchemaImporterExtension;

        public SchemaImporterExtension (System.Xml.Serialization.Advanced.SchemaImporterExtension schemaImporterExtension)
        {
            _SchemaImporterExtension = schemaImporterExtension;
        }

        /// <summary>
        /// Maps null to null so that a missing extension does not become a wrapper that would fail
        /// on use.
        /// </summary>
        public static  implicit operator SchemaImporterExtension(System.Xml.Serialization.Advanced.SchemaImporterExtension schemaImporterExtension)
        {
            if (schemaImporterExtension != null)
                return new SchemaImporterExtension(schemaImporterExtension);
            else
                return null;
        }
        public static  implicit operator System.Xml.Serialization.Advanced.SchemaImporterExtension(SchemaImporterExtension schemaImporterExtension)
        {
            if (schemaImporterExtension != null)
                return schemaImporterExtension._SchemaImporterExtension;
            else
                return null;
        }
        /// <summary>
        /// The value from ClrUtils.UnwrapObject is cast to the System extension type, and the
        /// conversion fails if it is anything else.
        /// </summary>
        public static implicit operator SchemaImporterExtension (ClrObject rObject)
        {
            if (rObject != null)
                return new SchemaImporterExtension((System.Xml.Serialization.Advanced.SchemaImporterExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(SchemaImporterExtension schemaImporterExtension)
        {
            if (schemaImporterExtension != null)
                return VallaRel.Common.ClrUtils.AsClrObject(schemaImporterExtension._SchemaImporterExtension);
            else
                return null;
        }
        /// <summary>
        /// Imports a schema type given by name and namespace. The name, ns and options arguments
        /// pass through as they are, and every other argument is cast to its System type. The
        /// returned string comes straight from the inner extension, and the base class returns null
        /// when it does not handle the type.
        /// </summary>
        [DispId(0)]
        public string ImportSchemaType(string name, string ns, VallaRel.Xml.Schema.XmlSchemaObject context, Xml.Serialization.XmlSchemas schemas, XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _SchemaImporterExtension.ImportSchemaType(name, ns, (System.Xml.Schema.XmlSchemaObject)context, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        /// <summary>
        /// Same as the name-based overload, but it takes the schema type object itself; that object
        /// is cast to System.Xml.Schema.XmlSchemaType before the call.
        /// </summary>
        [DispId(1)]
        public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, Xml.Serialization.XmlSchemas schemas, XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _SchemaImporterExtension.ImportSchemaType((System.Xml.Schema.XmlSchemaType)type, (System.Xml.Schema.XmlSchemaObject)context, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        /// <summary>
        /// The any argument reaches the inner call through XmlSchemaAny's conversion, which yields
        /// its inner object, or null for null. The mixed flag is passed on unchanged.
        /// </summary>
        [DispId(2)]
        public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, Xml.Serialization.XmlSchemas schemas, XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
        {
            return _SchemaImporterExtension.ImportAnyElement((System.Xml.Schema.XmlSchemaAny)any, mixed, (System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.XmlSchemaImporter)importer, (System.CodeDom.CodeCompileUnit)compileUnit, (System.CodeDom.CodeNamespace)mainNamespace, options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
        }
        /// <summary>
        /// The result is wrapped by CodeExpression's implicit operator, so a null result from the
        /// inner extension comes back as null and not as an empty wrapper.
        /// </summary>
        [DispId(3)]
        public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
        {
            return (VallaRel.CodeDom.CodeExpression)_SchemaImporterExtension.ImportDefaultValue(value, type);
        }
        [DispId(4)]
        public override string ToString()
        {
            return _SchemaImporterExtension.ToString();
        }
        /// <summary>
        /// Compares the inner extension with the result of ClrUtils.UnwrapObject on the argument;
        /// GetHashCode hashes that same inner instance.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _SchemaImporterExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SchemaImporterExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return _SchemaImporterExtension.GetHashCode();
        }
        /// <summary>
        /// This method hides object.GetType and reports the inner extension's type, while
        /// GetWrappedType reports the wrapper class.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_SchemaImporterExtension.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Hands out the inner extension itself, so changes made through the returned object also
        /// affect this wrapper.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _SchemaImporterExtension;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SchemaImporterExtension);
        }
        /// <summary>
        /// ClrUtils.AsClrObject is given the inner extension, not the wrapper, matching the
        /// implicit conversion to ClrObject above.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SchemaImporterExtension);
        }
    }
}
