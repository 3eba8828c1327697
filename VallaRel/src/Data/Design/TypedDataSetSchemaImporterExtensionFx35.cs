/*
 * Exposes the framework's typed DataSet schema importer extension to late-bound callers. An XML
 * schema importer calls such an extension while generating CodeDom output. Each ImportSchemaType
 * or ImportAnyElement call is passed with its arguments unchanged to the held extension. The
 * string result names the generated type, or is null when the extension does not handle that
 * schema item. Implicit conversions link the wrapper, the framework extension and ClrObject,
 * keeping null as null.
 */
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Common;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.Design
{
	public class TypedDataSetSchemaImporterExtensionFx35: IClrObject
	{
		/// <summary>
		/// The framework extension that every import call reaches. It is assigned only by the
		/// constructors.
		/// </summary>
		private System.Data.Design.TypedDataSetSchemaImporterExtensionFx35 _TypedDataSetSchemaImporterExtensionFx35;
		public			TypedDataSetSchemaImporterExtensionFx35(System.Data.Design.TypedDataSetSchemaImporterExtensionFx35 typedDataSetSchemaImporterExtensionFx35)
		{
			this._TypedDataSetSchemaImporterExtensionFx35 =  typedDataSetSchemaImporterExtensionFx35;
		}
		public			TypedDataSetSchemaImporterExtensionFx35()
		{
			this._TypedDataSetSchemaImporterExtensionFx35 =  new System.Data.Design.TypedDataSetSchemaImporterExtensionFx35();
		}
		/// <summary>
		/// Unwraps the base-class wrapper to the Fx35 type through ClrUtils.UnWrap, then chains to
		/// the first constructor.
		/// </summary>
		public			TypedDataSetSchemaImporterExtensionFx35(TypedDataSetSchemaImporterExtension typeddatasetschemaimporterextension): this(ClrUtils.UnWrap<System.Data.Design.TypedDataSetSchemaImporterExtensionFx35>(typeddatasetschemaimporterextension))
		{
		}
		
		public static implicit operator TypedDataSetSchemaImporterExtensionFx35(System.Data.Design.TypedDataSetSchemaImporterExtensionFx35 typedDataSetSchemaImporterExtensionFx35)
		{
			return typedDataSetSchemaImporterExtensionFx35 != null? new TypedDataSetSchemaImporterExtensionFx35(typedDataSetSchemaImporterExtensionFx35): null;	
		}
		public static implicit operator System.Data.Design.TypedDataSetSchemaImporterExtensionFx35(TypedDataSetSchemaImporterExtensionFx35 typedDataSetSchemaImporterExtensionFx35)
		{
			return typedDataSetSchemaImporterExtensionFx35 != null? typedDataSetSchemaImporterExtensionFx35._TypedDataSetSchemaImporterExtensionFx35: null;	
		}
		
		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is not this Fx35
		/// extension type.
		/// </summary>
		public static implicit operator TypedDataSetSchemaImporterExtensionFx35(ClrObject rObject)
		{
			return rObject != (ClrObject) null? new TypedDataSetSchemaImporterExtensionFx35((System.Data.Design.TypedDataSetSchemaImporterExtensionFx35) ClrUtils.UnwrapObject(rObject)): null;	
		}
		public static implicit operator ClrObject(TypedDataSetSchemaImporterExtensionFx35 typedDataSetSchemaImporterExtensionFx35)
		{
			return typedDataSetSchemaImporterExtensionFx35 != null? ClrUtils.AsClrObject(typedDataSetSchemaImporterExtensionFx35._TypedDataSetSchemaImporterExtensionFx35): null;	
		}
		
		/// <summary>
		/// This form identifies the type by its XML name and namespace, and context is the schema
		/// object that refers to it. Generated declarations go into mainNamespace, and compileUnit
		/// collects what the generated code needs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string ImportSchemaType(string name, string namespaceName, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.ImportSchemaType(name, namespaceName, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		/// <summary>
		/// Same as the name-based form, but given the resolved XmlSchemaType instead of its
		/// qualified name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string ImportSchemaType(XmlSchemaType type, XmlSchemaObject context, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		/// <summary>
		/// Handles xs:any content. The mixed flag says whether the element also allows text
		/// alongside child elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string ImportAnyElement(XmlSchemaAny any, bool mixed, XmlSchemas schemas, XmlSchemaImporter importer, CodeCompileUnit compileUnit, CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, CodeDomProvider codeProvider)
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		/// <summary>
		/// Turns a default-value string of the given schema type into a code expression. The
		/// framework result is converted to the VallaRel CodeExpression wrapper on return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value, string type)
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.ImportDefaultValue(value, type);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.ToString();
		}
		/// <summary>
		/// Unwraps the argument before comparing, so the framework extension's Equals decides.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.GetHashCode();
		}
		/// <summary>
		/// The Fx35 class derives from TypedDataSetSchemaImporterExtension, so this rewraps the
		/// same object as the base-class wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public TypedDataSetSchemaImporterExtension AsTypedDataSetSchemaImporterExtension()
		{
			return ClrUtils.Wrap<TypedDataSetSchemaImporterExtension>(this._TypedDataSetSchemaImporterExtensionFx35);
		}
		/// <summary>
		/// Reports the wrapped extension's runtime type. GetWrappedType below reports this wrapper
		/// class's own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetType()
		{
			return this._TypedDataSetSchemaImporterExtensionFx35.GetType();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the held framework extension reference itself, for callers that need the
		/// framework type directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return this._TypedDataSetSchemaImporterExtensionFx35;
		}
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._TypedDataSetSchemaImporterExtensionFx35);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._TypedDataSetSchemaImporterExtensionFx35);
		}
	}
}
