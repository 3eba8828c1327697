/*
 * Wraps a framework SqlTypesSchemaImporterExtensionHelper, a schema importer extension configured
 * with a type name and a destination type name. Constructors either adopt an existing framework
 * instance or build one from those names plus an optional target namespace, references, namespace
 * imports and direct flag. Every import method then forwards its arguments to that instance and
 * returns its answer. Implicit operators convert to and from the framework type and ClrObject, and
 * null maps to null.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

using System.Data.SqlTypes;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Serialization.Advanced;

namespace VallaRel.Data.SqlTypes
{
	public class SqlTypesSchemaImporterExtensionHelper : IClrObject
	{
		private System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper _SqlTypesSchemaImporterExtensionHelper;

		public SqlTypesSchemaImporterExtensionHelper(System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper sqlTypesSchemaImporterExtensionHelper)
		{
			this._SqlTypesSchemaImporterExtensionHelper = sqlTypesSchemaImporterExtensionHelper;
		}

		/// <summary>
		/// The VallaRel StringArray and CodeNamespaceImportArray are passed where the framework
		/// constructor takes its own array types, which relies on conversions those types provide.
		/// The shorter constructors omit the namespace, references and imports, and the
		/// two-argument one also omits direct.
		/// </summary>
		public SqlTypesSchemaImporterExtensionHelper(string name, string targetNamespace, VallaRel.StringArray references, VallaRel.CodeDom.CodeNamespaceImportArray namespaceImports, string destinationType, bool direct) 
		{
			this._SqlTypesSchemaImporterExtensionHelper = new System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper(name, targetNamespace, references, namespaceImports, destinationType, direct);
		}

		public SqlTypesSchemaImporterExtensionHelper(string name, string destinationType) 
		{
			this._SqlTypesSchemaImporterExtensionHelper = new System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper(name, destinationType);
		}

		public SqlTypesSchemaImporterExtensionHelper(string name, string destinationType, bool direct) 
		{
			this._SqlTypesSchemaImporterExtensionHelper = new System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper(name, destinationType, direct);
		}

		public static implicit operator SqlTypesSchemaImporterExtensionHelper(System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper sqlTypesSchemaImporterExtensionHelper)
		{
			return sqlTypesSchemaImporterExtensionHelper == null ? null : new SqlTypesSchemaImporterExtensionHelper(sqlTypesSchemaImporterExtensionHelper);
        }

		public static implicit operator System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper(SqlTypesSchemaImporterExtensionHelper sqlTypesSchemaImporterExtensionHelper)
		{
			return sqlTypesSchemaImporterExtensionHelper == null ? null : sqlTypesSchemaImporterExtensionHelper._SqlTypesSchemaImporterExtensionHelper;
        }

		public static implicit operator SqlTypesSchemaImporterExtensionHelper(ClrObject rObject)
		{
			// The unwrapped object is cast to the framework helper type, so it must be that type
			// or null, otherwise the cast throws InvalidCastException.
			return rObject == null ? null : new SqlTypesSchemaImporterExtensionHelper( (System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(SqlTypesSchemaImporterExtensionHelper sqlTypesSchemaImporterExtensionHelper)
		{
			return sqlTypesSchemaImporterExtensionHelper == null ? null : VallaRel.Common.ClrUtils.AsClrObject(sqlTypesSchemaImporterExtensionHelper._SqlTypesSchemaImporterExtensionHelper);
        }

		/// <summary>
		/// Accepts the base SchemaImporterExtension wrapper and uses ClrUtils.UnWrap to extract a
		/// framework SqlTypesSchemaImporterExtensionHelper, which the first constructor stores.
		/// </summary>
		public SqlTypesSchemaImporterExtensionHelper(VallaRel.Xml.Serialization.Advanced.SchemaImporterExtension schemaimporterextension) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper>(schemaimporterextension))
		{
		}

		/// <summary>
		/// Forwards all nine arguments; the VallaRel schema and CodeDom wrappers convert to
		/// framework types, and options is already the framework enum. The returned string is the
		/// destination type name chosen by the inner extension. As with any
		/// SchemaImporterExtension, a null result leaves the type to the importer's own handling.
		/// </summary>
		[DispId(0)]
		public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _SqlTypesSchemaImporterExtensionHelper.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}

		/// <summary>
		/// This overload identifies the schema item by XmlSchemaType rather than by name and
		/// namespace, and it forwards its eight arguments the same way.
		/// </summary>
		[DispId(1)]
		public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _SqlTypesSchemaImporterExtensionHelper.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}

		/// <summary>
		/// Handles xs:any content, where mixed tells whether the content is mixed. The call and its
		/// result pass through unchanged apart from the wrapper conversions.
		/// </summary>
		[DispId(2)]
		public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _SqlTypesSchemaImporterExtensionHelper.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}

		/// <summary>
		/// Passes the default value text and type name to the inner extension and returns its
		/// CodeExpression, converted to the VallaRel CodeExpression type.
		/// </summary>
		[DispId(3)]
		public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
		{
			return _SqlTypesSchemaImporterExtensionHelper.ImportDefaultValue(value, type);
		}

		[DispId(4)]
		public override string ToString()
		{
			return _SqlTypesSchemaImporterExtensionHelper.ToString();
		}

		/// <summary>
		/// Equality and hashing both use the inner extension, and the argument first goes through
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return _SqlTypesSchemaImporterExtensionHelper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _SqlTypesSchemaImporterExtensionHelper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _SqlTypesSchemaImporterExtensionHelper.GetHashCode();
		}

		/// <summary>
		/// Returns the same inner object, wrapped through ClrUtils.Wrap as the VallaRel base-class
		/// type.
		/// </summary>
		[DispId(8)]
		public VallaRel.Xml.Serialization.Advanced.SchemaImporterExtension AsSchemaImporterExtension()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.Advanced.SchemaImporterExtension>(_SqlTypesSchemaImporterExtensionHelper);
		}

		[DispId(9)]
		public new Type GetType()
		{
			return _SqlTypesSchemaImporterExtensionHelper.GetType();
		}

		/// <summary>
		/// Returns this wrapper's own class via base.GetType, whereas GetType above reports the
		/// inner helper's type.
		/// </summary>
		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _SqlTypesSchemaImporterExtensionHelper; 
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SqlTypesSchemaImporterExtensionHelper); 
		}

		[DispId(13)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SqlTypesSchemaImporterExtensionHelper); 
		}
	}
}
