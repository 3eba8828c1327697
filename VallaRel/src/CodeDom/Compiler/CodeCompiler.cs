using VallaRel.Common;

using System.Runtime.InteropServices;



namespace VallaRel.CodeDom.Compiler
{
	
	
	public class CodeCompiler : IClrObject
	{
		/// <summary>
		/// Every member forwards to this object; it can be null if the first constructor was given
		/// null.
		/// </summary>
		private System.CodeDom.Compiler.CodeCompiler _CodeCompiler;

		/// <summary>
		/// Stores the argument as is, so a null is accepted here and fails only when a member is
		/// later called.
		/// </summary>
		public CodeCompiler(System.CodeDom.Compiler.CodeCompiler codeCompiler)
		{
			_CodeCompiler = codeCompiler;
		}

		public CodeCompiler(CodeDom.Compiler.CodeGenerator codegenerator)
			: this(ClrUtils.UnWrap<System.CodeDom.Compiler.CodeCompiler>(codegenerator))
		{
		}

		[System.Runtime.InteropServices.DispId(0)]
		public void GenerateCodeFromMember(VallaRel.CodeDom.CodeTypeMember member, VallaRel.IO.TextWriter writer, VallaRel.CodeDom.Compiler.CodeGeneratorOptions options)
		{
			// Every argument is converted to its framework type, with null staying null, before
			// the call; the framework decides how null arguments are handled.
			_CodeCompiler.GenerateCodeFromMember((System.CodeDom.CodeTypeMember)member, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _CodeCompiler.ToString();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to its raw compiler
			// under the framework's equality.
			return _CodeCompiler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _CodeCompiler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped object, so two wrappers around the same compiler
			// hash alike, matching Equals.
			return _CodeCompiler.GetHashCode();
		}

		/// <summary>
		/// Each view is a new wrapper around the same compiler instance, so state is shared across
		/// all views.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.CodeDom.Compiler.CodeGenerator AsCodeGenerator()
		{
			return ClrUtils.Wrap<VallaRel.CodeDom.Compiler.CodeGenerator>(_CodeCompiler);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.CodeDom.Compiler.ICodeGenerator AsICodeGenerator()
		{
			return ClrUtils.Wrap<VallaRel.CodeDom.Compiler.ICodeGenerator>(_CodeCompiler);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.CodeDom.Compiler.ICodeCompiler AsICodeCompiler()
		{
			return ClrUtils.Wrap<VallaRel.CodeDom.Compiler.ICodeCompiler>(_CodeCompiler);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Type GetType()
		{
			// Reports the concrete framework compiler type, not this wrapper's type.
			return (System.Type) _CodeCompiler.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public System.Type GetWrappedType()
		{
			// base.GetType reports this wrapper class, the opposite of GetType above.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _CodeCompiler;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeCompiler);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeCompiler);
		}

		/// <summary>
		/// A null stays null instead of becoming a wrapper around nothing.
		/// </summary>
		public static implicit operator CodeCompiler(System.CodeDom.Compiler.CodeCompiler codeCompiler)
		{
			if (codeCompiler != null)
			{
				return new CodeCompiler(codeCompiler);
			}
			return null;
		}

		public static implicit operator System.CodeDom.Compiler.CodeCompiler(CodeCompiler codeCompiler)
		{
			if (codeCompiler != null)
			{
				return codeCompiler._CodeCompiler;
			}
			return null;
		}

		public static implicit operator CodeCompiler(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The explicit cast throws InvalidCastException if the ClrObject holds some other
				// type.
				return new CodeCompiler((System.CodeDom.Compiler.CodeCompiler)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeCompiler codeCompiler)
		{
			if (codeCompiler != null)
			{
				// The ClrObject is built from the raw compiler, not from this wrapper.
				return ClrUtils.AsClrObject(codeCompiler._CodeCompiler);
			}
			return null;
		}
	}
}
