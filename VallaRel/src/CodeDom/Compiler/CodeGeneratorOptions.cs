/*
 * Wraps the library's code generation options, the formatting settings a generator reads while
 * writing source text, for late-bound callers. The default constructor creates fresh options and
 * the other shares an existing instance; every property and the string indexer read or write that
 * inner object. An options object built here is passed to the generator wrappers' GenerateCodeFrom
 * methods, whose casts go through the implicit operator below to reach the library type, and null
 * converts to null.
 */
using VallaRel.Common;

using System.Runtime.InteropServices;



namespace VallaRel.CodeDom.Compiler
{
	
	
	public class CodeGeneratorOptions : IClrObject
	{
		private System.CodeDom.Compiler.CodeGeneratorOptions _CodeGeneratorOptions;

		public CodeGeneratorOptions(System.CodeDom.Compiler.CodeGeneratorOptions codeGeneratorOptions)
		{
			_CodeGeneratorOptions = codeGeneratorOptions;
		}

		public CodeGeneratorOptions()
		{
			// Starts from library defaults: a four-space indent, "Block" bracing, blank lines
			// between members on, and else-on-closing and verbatim order off.
			_CodeGeneratorOptions = new System.CodeDom.Compiler.CodeGeneratorOptions();
		}

		/// <summary>
		/// Keyed access to the inner options' own store, for settings that have no named property;
		/// values pass through as plain objects with no checking.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object this[string index]
		{
			get
			{
				return _CodeGeneratorOptions[index];
			}
			set
			{
				_CodeGeneratorOptions[index] = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string IndentString
		{
			get
			{
				return _CodeGeneratorOptions.IndentString;
			}
			set
			{
				_CodeGeneratorOptions.IndentString = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string BracingStyle
		{
			get
			{
				// The library's generators treat "C" as putting opening braces on their own line;
				// other values give the block style.
				return _CodeGeneratorOptions.BracingStyle;
			}
			set
			{
				_CodeGeneratorOptions.BracingStyle = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool ElseOnClosing
		{
			get
			{
				// When true, else, catch and finally are written on the same line as the preceding
				// closing brace.
				return _CodeGeneratorOptions.ElseOnClosing;
			}
			set
			{
				_CodeGeneratorOptions.ElseOnClosing = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool BlankLinesBetweenMembers
		{
			get
			{
				return _CodeGeneratorOptions.BlankLinesBetweenMembers;
			}
			set
			{
				_CodeGeneratorOptions.BlankLinesBetweenMembers = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool VerbatimOrder
		{
			get
			{
				// When true, members are written in the order they were added instead of being
				// grouped by kind.
				return _CodeGeneratorOptions.VerbatimOrder;
			}
			set
			{
				_CodeGeneratorOptions.VerbatimOrder = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _CodeGeneratorOptions.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			return _CodeGeneratorOptions.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _CodeGeneratorOptions.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _CodeGeneratorOptions.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Type GetType()
		{
			return (System.Type) _CodeGeneratorOptions.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public System.Type GetWrappedType()
		{
			// Returns the wrapper class's type, while GetType reports the inner options' type.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return _CodeGeneratorOptions;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeGeneratorOptions);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeGeneratorOptions);
		}

		public static implicit operator CodeGeneratorOptions(System.CodeDom.Compiler.CodeGeneratorOptions codeGeneratorOptions)
		{
			if (codeGeneratorOptions != null)
			{
				return new CodeGeneratorOptions(codeGeneratorOptions);
			}
			return null;
		}

		public static implicit operator System.CodeDom.Compiler.CodeGeneratorOptions(CodeGeneratorOptions codeGeneratorOptions)
		{
			if (codeGeneratorOptions != null)
			{
				return codeGeneratorOptions._CodeGeneratorOptions;
			}
			return null;
		}

		public static implicit operator CodeGeneratorOptions(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CodeGeneratorOptions((System.CodeDom.Compiler.CodeGeneratorOptions)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeGeneratorOptions codeGeneratorOptions)
		{
			if (codeGeneratorOptions != null)
			{
				return ClrUtils.AsClrObject(codeGeneratorOptions._CodeGeneratorOptions);
			}
			return null;
		}
	}
}
