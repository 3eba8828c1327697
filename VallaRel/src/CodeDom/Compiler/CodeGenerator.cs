/*
 * Wraps a System.CodeDom.Compiler.CodeGenerator so late-bound callers can render a single type
 * member as source text. The library class is abstract, and the only constructor here wraps an
 * existing generator, which the private field holds for every member below. AsICodeGenerator
 * re-wraps the same generator as the ICodeGenerator wrapper, which exposes the other generation
 * and identifier methods. The implicit operators convert to and from the library type and
 * ClrObject, mapping null to null.
 */
using VallaRel.Common;

using System.Runtime.InteropServices;



namespace VallaRel.CodeDom.Compiler
{
	
	
	public class CodeGenerator : IClrObject
	{
		private System.CodeDom.Compiler.CodeGenerator _CodeGenerator;

		public CodeGenerator(System.CodeDom.Compiler.CodeGenerator codeGenerator)
		{
			_CodeGenerator = codeGenerator;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public void GenerateCodeFromMember(VallaRel.CodeDom.CodeTypeMember member, VallaRel.IO.TextWriter writer, VallaRel.CodeDom.Compiler.CodeGeneratorOptions options)
		{
			// Each wrapper argument is converted to its library form before the call; the
			// generated text goes to the given writer and nothing is returned.
			_CodeGenerator.GenerateCodeFromMember((System.CodeDom.CodeTypeMember)member, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _CodeGenerator.ToString();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return _CodeGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _CodeGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _CodeGenerator.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.CodeDom.Compiler.ICodeGenerator AsICodeGenerator()
		{
			// Hands the same inner generator to ClrUtils.Wrap as an ICodeGenerator wrapper, so
			// both wrappers drive one generator instance.
			return ClrUtils.Wrap<VallaRel.CodeDom.Compiler.ICodeGenerator>(_CodeGenerator);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Type GetType()
		{
			return (System.Type) _CodeGenerator.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public System.Type GetWrappedType()
		{
			// Yields the wrapper class's own type, unlike GetType, which reports the inner
			// generator's type.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _CodeGenerator;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeGenerator);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeGenerator);
		}

		public static implicit operator CodeGenerator(System.CodeDom.Compiler.CodeGenerator codeGenerator)
		{
			if (codeGenerator != null)
			{
				return new CodeGenerator(codeGenerator);
			}
			return null;
		}

		public static implicit operator System.CodeDom.Compiler.CodeGenerator(CodeGenerator codeGenerator)
		{
			if (codeGenerator != null)
			{
				return codeGenerator._CodeGenerator;
			}
			return null;
		}

		public static implicit operator CodeGenerator(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CodeGenerator((System.CodeDom.Compiler.CodeGenerator)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeGenerator codeGenerator)
		{
			if (codeGenerator != null)
			{
				return ClrUtils.AsClrObject(codeGenerator._CodeGenerator);
			}
			return null;
		}
	}
}
