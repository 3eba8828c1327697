/*
 * Wraps a System.Data.DataSetSchemaImporterExtension so that callers using VallaRel types can
 * drive the import of XML schema types into code. The one private field holds the library object.
 * Constructors and implicit conversions move between that object, ClrObject and the wrapper, and
 * each conversion turns null into null. The import methods convert each VallaRel argument to its
 * System counterpart, call the library method and return its result, while the other members
 * expose identity, equality and raw access to the held object.
 */
using System;
using System.Data;
using VallaRel.Common;
using ClrDispId = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.CodeDom.Compiler;
using VallaRel.CodeDom;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization.Advanced;

namespace VallaRel.Data
{
	public class DataSetSchemaImporterExtension : IClrObject
	{
		/// <summary>
		/// The library object that every member delegates to; a constructor sets it once and
		/// nothing reassigns it.
		/// </summary>
		private System.Data.DataSetSchemaImporterExtension _DataSetSchemaImporterExtension;

		/// <summary>
		/// Stores the given instance as is, with no null check, so a null argument first shows up
		/// as NullReferenceException in a member that dereferences the field, such as ToString.
		/// </summary>
		public DataSetSchemaImporterExtension(System.Data.DataSetSchemaImporterExtension dataSetSchemaImporterExtension)
		{
			_DataSetSchemaImporterExtension = dataSetSchemaImporterExtension;
		}

		public DataSetSchemaImporterExtension()
		{
			_DataSetSchemaImporterExtension = new System.Data.DataSetSchemaImporterExtension();
		}

		/// <summary>
		/// ClrUtils.UnWrap takes the library object out of the base-class wrapper, and the storing
		/// constructor then keeps it.
		/// </summary>
		public DataSetSchemaImporterExtension(SchemaImporterExtension schemaimporterextension) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataSetSchemaImporterExtension>(schemaimporterextension))
		{
		}

		public static implicit operator DataSetSchemaImporterExtension(System.Data.DataSetSchemaImporterExtension dataSetSchemaImporterExtension)
		{
			// The cast to object makes this a plain reference test, so no user-defined equality
			// operator takes part.
			if ((object)dataSetSchemaImporterExtension != null)
			{
				return new DataSetSchemaImporterExtension(dataSetSchemaImporterExtension);
			}
			return null;
		}

		public static implicit operator System.Data.DataSetSchemaImporterExtension(DataSetSchemaImporterExtension dataSetSchemaImporterExtension)
		{
			if (dataSetSchemaImporterExtension != null)
			{
				return dataSetSchemaImporterExtension._DataSetSchemaImporterExtension;
			}
			return null;
		}

		public static implicit operator DataSetSchemaImporterExtension(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The explicit cast throws InvalidCastException if the unwrapped object is not a
				// DataSetSchemaImporterExtension.
				return new DataSetSchemaImporterExtension((System.Data.DataSetSchemaImporterExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DataSetSchemaImporterExtension dataSetSchemaImporterExtension)
		{
			if (dataSetSchemaImporterExtension != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(dataSetSchemaImporterExtension._DataSetSchemaImporterExtension);
			}
			return null;
		}

        /// <summary>
        /// A call through the base type is still virtual, so the upcast reaches whatever override
        /// the held object's runtime type provides. Each wrapper argument becomes its System type
        /// through its cast, and options needs no cast because it already has the System type.
        /// </summary>
        [ClrDispId(0)]
        public string ImportSchemaType(string name, string schemaNamespace, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return ((System.Xml.Serialization.Advanced.SchemaImporterExtension)_DataSetSchemaImporterExtension).ImportSchemaType(
                name,
                schemaNamespace,
                (System.Xml.Schema.XmlSchemaObject)context,
                (System.Xml.Serialization.XmlSchemas)schemas,
                (System.Xml.Serialization.XmlSchemaImporter)importer,
                (System.CodeDom.CodeCompileUnit)compileUnit,
                (System.CodeDom.CodeNamespace)mainNamespace,
                options,
                (System.CodeDom.Compiler.CodeDomProvider)codeProvider
            );
        }

        /// <summary>
        /// Forwards the same way as the name-based overload, but passes the schema type itself in
        /// place of a name and namespace.
        /// </summary>
        [ClrDispId(1)]
        public string ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return ((System.Xml.Serialization.Advanced.SchemaImporterExtension)_DataSetSchemaImporterExtension).ImportSchemaType(
                (System.Xml.Schema.XmlSchemaType)type,
                (System.Xml.Schema.XmlSchemaObject)context,
                (System.Xml.Serialization.XmlSchemas)schemas,
                (System.Xml.Serialization.XmlSchemaImporter)importer,
                (System.CodeDom.CodeCompileUnit)compileUnit,
                (System.CodeDom.CodeNamespace)mainNamespace,
                options,
                (System.CodeDom.Compiler.CodeDomProvider)codeProvider
            );
        }

        /// <summary>
        /// Passes an xs:any element and its mixed-content flag to the library and returns the
        /// string result unchanged.
        /// </summary>
        [ClrDispId(2)]
        public string ImportAnyElement(XmlSchemaAny any, bool mixed, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
        {
            return ((System.Xml.Serialization.Advanced.SchemaImporterExtension)_DataSetSchemaImporterExtension).ImportAnyElement(
                (System.Xml.Schema.XmlSchemaAny)any,
                mixed,
                (System.Xml.Serialization.XmlSchemas)schemas,
                (System.Xml.Serialization.XmlSchemaImporter)importer,
                (System.CodeDom.CodeCompileUnit)compileUnit,
                (System.CodeDom.CodeNamespace)mainNamespace,
                options,
                (System.CodeDom.Compiler.CodeDomProvider)codeProvider
            );
        }

        /// <summary>
        /// The library returns a System CodeExpression, and the outer cast turns it into the
        /// VallaRel wrapper type.
        /// </summary>
        [ClrDispId(3)]
        public CodeExpression ImportDefaultValue(string value, string type)
        {
            return (VallaRel.CodeDom.CodeExpression)((System.Xml.Serialization.Advanced.SchemaImporterExtension)_DataSetSchemaImporterExtension).ImportDefaultValue(value, type);
        }

		[ClrDispId(4)]
		public override string ToString()
		{
			return _DataSetSchemaImporterExtension.ToString();
		}

		/// <summary>
		/// Passes obj through ClrUtils.UnwrapObject first, so the result is whatever the held
		/// object's Equals reports for the unwrapped value.
		/// </summary>
		[ClrDispId(5)]
		public override bool Equals(object obj)
		{
			return _DataSetSchemaImporterExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[ClrDispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _DataSetSchemaImporterExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[ClrDispId(7)]
		public override int GetHashCode()
		{
			return _DataSetSchemaImporterExtension.GetHashCode();
		}

		/// <summary>
		/// Uses ClrUtils.Wrap to give a view of the same held object typed as the base-class
		/// wrapper.
		/// </summary>
		[ClrDispId(8)]
		public SchemaImporterExtension AsSchemaImporterExtension()
		{
			return VallaRel.Common.ClrUtils.Wrap<SchemaImporterExtension>(_DataSetSchemaImporterExtension);
		}

		/// <summary>
		/// Hides object.GetType with new, so the held object's type is reported only when the call
		/// goes through this class; through an object reference the wrapper's own type comes back.
		/// </summary>
		[ClrDispId(9)]
		public new Type GetType()
		{
			return _DataSetSchemaImporterExtension.GetType();
		}

		/// <summary>
		/// base.GetType is object.GetType, so this returns the type of the wrapper class itself.
		/// </summary>
		[ClrDispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[ClrDispId(11)]
		public object Unwrap()
		{
			return _DataSetSchemaImporterExtension;
		}

		[ClrDispId(12)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataSetSchemaImporterExtension);
		}

		[ClrDispId(13)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataSetSchemaImporterExtension);
		}
	}
}
