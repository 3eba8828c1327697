/*
 * Wraps one instance of the library's float schema importer extension in a VallaRel class that
 * implements IClrObject. Instances enter through three constructors and four implicit conversions
 * that link the wrapper, the library type and VallaRel.ClrObject, and each conversion maps null to
 * null. The schema-import methods and object overrides forward to the single private field. The
 * ClrUtils helpers turn that field into a helper view, a pointer or a ClrObject.
 */
using VallaRel.Common;
namespace VallaRel.Data.SqlTypes
{
	public class TypeFloatSchemaImporterExtension : IClrObject
	{
		/// <summary>
		/// The wrapped library instance; every member reads it and none reassigns it after
		/// construction.
		/// </summary>
		private System.Data.SqlTypes.TypeFloatSchemaImporterExtension _TypeFloatSchemaImporterExtension;

		/// <summary>
		/// Stores the reference without a null check, so a null argument leaves every forwarding
		/// method throwing NullReferenceException.
		/// </summary>
		public TypeFloatSchemaImporterExtension(System.Data.SqlTypes.TypeFloatSchemaImporterExtension typeFloatSchemaImporterExtension)
		{
			_TypeFloatSchemaImporterExtension = typeFloatSchemaImporterExtension;
		}
		
		public TypeFloatSchemaImporterExtension()
		{
			_TypeFloatSchemaImporterExtension = new System.Data.SqlTypes.TypeFloatSchemaImporterExtension();
		}
		
		/// <summary>
		/// Unwraps the helper through ClrUtils.UnWrap to the float-specific library type, then
		/// chains to the storing constructor.
		/// </summary>
		public TypeFloatSchemaImporterExtension(VallaRel.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.SqlTypes.TypeFloatSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
		{
		}
		
		/// <summary>
		/// The cast to object forces a reference comparison with null. Each non-null conversion
		/// builds a new wrapper, so converting one instance twice gives two distinct wrappers.
		/// </summary>
		public static implicit operator VallaRel.Data.SqlTypes.TypeFloatSchemaImporterExtension (System.Data.SqlTypes.TypeFloatSchemaImporterExtension typeFloatSchemaImporterExtension)
		{
			if ((object) typeFloatSchemaImporterExtension != null)
				return new VallaRel.Data.SqlTypes.TypeFloatSchemaImporterExtension(typeFloatSchemaImporterExtension);
			else
			return null;
		}
		
		/// <summary>
		/// Hands back the stored inner reference itself, the same object Unwrap returns.
		/// </summary>
		public static implicit operator System.Data.SqlTypes.TypeFloatSchemaImporterExtension (VallaRel.Data.SqlTypes.TypeFloatSchemaImporterExtension typeFloatSchemaImporterExtension)
		{
			if (typeFloatSchemaImporterExtension != null)
				return typeFloatSchemaImporterExtension._TypeFloatSchemaImporterExtension;
			else
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields an
		/// object of another type.
		/// </summary>
		public static implicit operator VallaRel.Data.SqlTypes.TypeFloatSchemaImporterExtension(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new VallaRel.Data.SqlTypes.TypeFloatSchemaImporterExtension((System.Data.SqlTypes.TypeFloatSchemaImporterExtension) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		/// <summary>
		/// Passes the inner instance, not the wrapper, to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Data.SqlTypes.TypeFloatSchemaImporterExtension typeFloatSchemaImporterExtension)
		{
			if (typeFloatSchemaImporterExtension != null)
				return VallaRel.Common.ClrUtils.AsClrObject(typeFloatSchemaImporterExtension._TypeFloatSchemaImporterExtension);
			else
				return null;
		}
		
		/// <summary>
		/// DispId values 0 to 13 follow declaration order and fix each member's dispatch
		/// identifier; renumbering them changes what late-bound callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string ImportSchemaType(string name, string xmlNamespace, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _TypeFloatSchemaImporterExtension.ImportSchemaType(name, xmlNamespace, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _TypeFloatSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, bool mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _TypeFloatSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
		{
			return _TypeFloatSchemaImporterExtension.ImportDefaultValue(value, type);
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _TypeFloatSchemaImporterExtension.ToString();
		}
		
		/// <summary>
		/// Unwraps the argument first so the inner instance does the comparison; GetHashCode also
		/// delegates, keeping the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _TypeFloatSchemaImporterExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _TypeFloatSchemaImporterExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _TypeFloatSchemaImporterExtension.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.SqlTypes.SqlTypesSchemaImporterExtensionHelper>(_TypeFloatSchemaImporterExtension);
		}
		
		/// <summary>
		/// Hides Object.GetType and reports the inner instance's runtime type, cast through
		/// System.Type to reach VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public new VallaRel.Type GetType()
		{
			return (System.Type) _TypeFloatSchemaImporterExtension.GetType();
		}
		
		/// <summary>
		/// base.GetType() yields the wrapper's own runtime type, while GetType above yields the
		/// library type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public new System.Type GetWrappedType()
		{
			return (System.Type) base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return _TypeFloatSchemaImporterExtension;
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_TypeFloatSchemaImporterExtension);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TypeFloatSchemaImporterExtension);
		}
	}
}
