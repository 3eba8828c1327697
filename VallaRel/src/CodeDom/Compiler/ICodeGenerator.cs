/*
 * Wraps any implementation of the library ICodeGenerator interface so late-bound callers can check
 * and escape identifiers, query supported features, and write expressions, statements, namespaces,
 * compile units or types as source text. The class holds one interface reference, and every method
 * delegates to it after converting wrapper arguments to their library forms. Conversions exist
 * only to and from ClrObject, with null mapping to null. The internal AsObject property gives code
 * in this assembly the inner generator directly.
 */
using VallaRel.Common;

using System.Runtime.InteropServices;



namespace VallaRel.CodeDom.Compiler
{
	
	
	public class ICodeGenerator : IClrObject
	{
		private System.CodeDom.Compiler.ICodeGenerator _ICodeGenerator;

		public ICodeGenerator(System.CodeDom.Compiler.ICodeGenerator iCodeGenerator)
		{
			_ICodeGenerator = iCodeGenerator;
		}

		/// <summary>
		/// Internal, so late-bound callers cannot see it; it returns the same reference as Unwrap,
		/// typed as the interface.
		/// </summary>
		internal System.CodeDom.Compiler.ICodeGenerator AsObject
		{
			get
			{
				return _ICodeGenerator;
			}
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsValidIdentifier(string value)
		{
			return _ICodeGenerator.IsValidIdentifier(value);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public void ValidateIdentifier(string value)
		{
			// Returns nothing: the inner generator signals an invalid identifier by throwing, and
			// the exception reaches the caller unchanged.
			_ICodeGenerator.ValidateIdentifier(value);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string CreateEscapedIdentifier(string value)
		{
			// Escaping keeps the name and only marks keywords with the language's escape, whereas
			// CreateValidIdentifier below changes the name itself; with the C# generator, "class"
			// becomes "@class" here but "_class" there.
			return _ICodeGenerator.CreateEscapedIdentifier(value);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string CreateValidIdentifier(string value)
		{
			return _ICodeGenerator.CreateValidIdentifier(value);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string GetTypeOutput(VallaRel.CodeDom.CodeTypeReference type)
		{
			return _ICodeGenerator.GetTypeOutput((System.CodeDom.CodeTypeReference)type);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Supports(System.CodeDom.Compiler.GeneratorSupport supports)
		{
			// The flags value is passed unchanged, and the library's generators return true only
			// when every flag set in it is supported.
			return _ICodeGenerator.Supports(supports);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void GenerateCodeFromExpression(VallaRel.CodeDom.CodeExpression e, VallaRel.IO.TextWriter w, VallaRel.CodeDom.Compiler.CodeGeneratorOptions o)
		{
			// The expression, writer and options wrappers are converted to library objects first
			// and the text goes to the writer; the other GenerateCodeFrom methods below follow the
			// same pattern for their own kinds of node.
			_ICodeGenerator.GenerateCodeFromExpression((System.CodeDom.CodeExpression)e, (System.IO.TextWriter)w, (System.CodeDom.Compiler.CodeGeneratorOptions)o);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void GenerateCodeFromStatement(VallaRel.CodeDom.CodeStatement e, VallaRel.IO.TextWriter w, VallaRel.CodeDom.Compiler.CodeGeneratorOptions o)
		{
			_ICodeGenerator.GenerateCodeFromStatement((System.CodeDom.CodeStatement)e, (System.IO.TextWriter)w, (System.CodeDom.Compiler.CodeGeneratorOptions)o);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void GenerateCodeFromNamespace(VallaRel.CodeDom.CodeNamespace e, VallaRel.IO.TextWriter w, VallaRel.CodeDom.Compiler.CodeGeneratorOptions o)
		{
			_ICodeGenerator.GenerateCodeFromNamespace((System.CodeDom.CodeNamespace)e, (System.IO.TextWriter)w, (System.CodeDom.Compiler.CodeGeneratorOptions)o);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void GenerateCodeFromCompileUnit(VallaRel.CodeDom.CodeCompileUnit e, VallaRel.IO.TextWriter w, VallaRel.CodeDom.Compiler.CodeGeneratorOptions o)
		{
			_ICodeGenerator.GenerateCodeFromCompileUnit((System.CodeDom.CodeCompileUnit)e, (System.IO.TextWriter)w, (System.CodeDom.Compiler.CodeGeneratorOptions)o);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GenerateCodeFromType(VallaRel.CodeDom.CodeTypeDeclaration e, VallaRel.IO.TextWriter w, VallaRel.CodeDom.Compiler.CodeGeneratorOptions o)
		{
			_ICodeGenerator.GenerateCodeFromType((System.CodeDom.CodeTypeDeclaration)e, (System.IO.TextWriter)w, (System.CodeDom.Compiler.CodeGeneratorOptions)o);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Type GetType()
		{
			return (System.Type) _ICodeGenerator.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public System.Type GetWrappedType()
		{
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _ICodeGenerator;
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ICodeGenerator);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ICodeGenerator);
		}

		public static implicit operator ICodeGenerator(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ICodeGenerator((System.CodeDom.Compiler.ICodeGenerator)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ICodeGenerator iCodeGenerator)
		{
			if (iCodeGenerator != null)
			{
				return ClrUtils.AsClrObject(iCodeGenerator._ICodeGenerator);
			}
			return null;
		}
	}
}
