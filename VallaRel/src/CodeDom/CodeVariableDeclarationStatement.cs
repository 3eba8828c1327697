/*
 * Wraps a System.CodeDom variable declaration statement (a type, a name and an optional initial
 * expression) in an object that late-bound callers can use through numbered dispatch members. Each
 * constructor sets the private field to one inner statement, and every property, method and
 * conversion then reads or writes that inner instance, so two wrappers made from the same inner
 * object see each other's changes. Wrapper arguments such as type references and expressions are
 * converted to their System.CodeDom forms before being handed on, and values read back are
 * converted the other way. The implicit operators let code move between this wrapper, the library
 * type and ClrObject, mapping null to null in every direction.
 */
using VallaRel.Common;
using VallaRel.Collections;

using System.Runtime.InteropServices;



namespace VallaRel.CodeDom
{
	
	
	public class CodeVariableDeclarationStatement : IClrObject
	{
		/// <summary>
		/// The wrapped library statement, held by reference rather than copied, so changes made by
		/// other holders of the same instance show through here.
		/// </summary>
		private System.CodeDom.CodeVariableDeclarationStatement _CodeVariableDeclarationStatement;

		/// <summary>
		/// Stores the given instance as it is; a null argument is stored too, and members that
		/// touch the inner statement then throw NullReferenceException.
		/// </summary>
		public CodeVariableDeclarationStatement(System.CodeDom.CodeVariableDeclarationStatement codeVariableDeclarationStatement)
		{
			_CodeVariableDeclarationStatement = codeVariableDeclarationStatement;
		}

		/// <summary>
		/// Creates a fresh inner statement with library defaults, to be filled in later through
		/// Name, Type and InitExpression.
		/// </summary>
		public CodeVariableDeclarationStatement()
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement();
		}

		/// <summary>
		/// The two-argument overloads differ only in how the variable's type is given: a wrapper
		/// type reference is converted to the library form first, while a string or System.Type
		/// goes straight to the library constructor.
		/// </summary>
		public CodeVariableDeclarationStatement(CodeDom.CodeTypeReference type, string name)
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement((System.CodeDom.CodeTypeReference)type, name);
		}

		public CodeVariableDeclarationStatement(string type, string name)
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement(type, name);
		}

		public CodeVariableDeclarationStatement(System.Type type, string name)
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement((System.Type)type, name);
		}

		/// <summary>
		/// The same three forms with an initial expression, which is converted to its library form;
		/// the declared variable then starts with that value in the generated code.
		/// </summary>
		public CodeVariableDeclarationStatement(CodeDom.CodeTypeReference type, string name, CodeDom.CodeExpression initExpression)
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement((System.CodeDom.CodeTypeReference)type, name, (System.CodeDom.CodeExpression)initExpression);
		}

		public CodeVariableDeclarationStatement(string type, string name, CodeDom.CodeExpression initExpression)
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement(type, name, (System.CodeDom.CodeExpression)initExpression);
		}

		public CodeVariableDeclarationStatement(System.Type type, string name, CodeDom.CodeExpression initExpression)
		{
			_CodeVariableDeclarationStatement = new System.CodeDom.CodeVariableDeclarationStatement((System.Type)type, name, (System.CodeDom.CodeExpression)initExpression);
		}

		/// <summary>
		/// Narrows a general statement wrapper: ClrUtils.UnWrap extracts its inner object as a
		/// variable declaration, and the first constructor stores it.
		/// </summary>
		public CodeVariableDeclarationStatement(CodeDom.CodeStatement codestatement)
			: this(ClrUtils.UnWrap<System.CodeDom.CodeVariableDeclarationStatement>(codestatement))
		{
		}

		/// <summary>
		/// DispId values number the members from zero in declaration order and are the identifiers
		/// late-bound callers invoke, so reordering or renumbering them changes what existing
		/// callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.CodeDom.CodeExpression InitExpression
		{
			get
			{
				return (CodeExpression) _CodeVariableDeclarationStatement.InitExpression;
			}
			set
			{
				// Setting null clears the initializer on the library object, so the generated code
				// declares the variable without a value.
				_CodeVariableDeclarationStatement.InitExpression = (System.CodeDom.CodeExpression)value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Name
		{
			get
			{
				return _CodeVariableDeclarationStatement.Name;
			}
			set
			{
				_CodeVariableDeclarationStatement.Name = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.CodeDom.CodeTypeReference Type
		{
			get
			{
				return (CodeTypeReference) _CodeVariableDeclarationStatement.Type;
			}
			set
			{
				_CodeVariableDeclarationStatement.Type = (System.CodeDom.CodeTypeReference)value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.CodeDom.CodeLinePragma LinePragma
		{
			get
			{
				return (CodeLinePragma) _CodeVariableDeclarationStatement.LinePragma;
			}
			set
			{
				_CodeVariableDeclarationStatement.LinePragma = (System.CodeDom.CodeLinePragma)value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives
		{
			get
			{
				// Getter only, so the directive collection cannot be replaced through this
				// wrapper; it always comes from the inner statement.
				return (CodeDirectiveCollection) _CodeVariableDeclarationStatement.StartDirectives;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives
		{
			get
			{
				return (CodeDirectiveCollection) _CodeVariableDeclarationStatement.EndDirectives;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				// ClrUtils.Wrap is called on every read; this class caches nothing.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeVariableDeclarationStatement.UserData);
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString()
		{
			return _CodeVariableDeclarationStatement.ToString();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and the raw library statement it holds
			// are compared by the inner object's own Equals.
			return _CodeVariableDeclarationStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _CodeVariableDeclarationStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			// Hashes the inner statement so the result stays consistent with Equals above, which
			// also compares by the inner object.
			return _CodeVariableDeclarationStatement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public CodeDom.CodeStatement AsCodeStatement()
		{
			// Exposes the same inner statement through the general statement wrapper, the reverse
			// of the CodeStatement constructor.
			return ClrUtils.Wrap<VallaRel.CodeDom.CodeStatement>(_CodeVariableDeclarationStatement);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Type GetType()
		{
			// Reports the runtime type of the inner library statement, not of this wrapper.
			return (System.Type) _CodeVariableDeclarationStatement.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public System.Type GetWrappedType()
		{
			// base.GetType() is the wrapper class's own runtime type, the opposite of what GetType
			// above returns.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _CodeVariableDeclarationStatement;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeVariableDeclarationStatement);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeVariableDeclarationStatement);
		}

		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same instance twice gives two
		/// distinct wrappers that share one inner object.
		/// </summary>
		public static implicit operator CodeVariableDeclarationStatement(System.CodeDom.CodeVariableDeclarationStatement codeVariableDeclarationStatement)
		{
			if (codeVariableDeclarationStatement != null)
			{
				return new CodeVariableDeclarationStatement(codeVariableDeclarationStatement);
			}
			return null;
		}

		public static implicit operator System.CodeDom.CodeVariableDeclarationStatement(CodeVariableDeclarationStatement codeVariableDeclarationStatement)
		{
			if (codeVariableDeclarationStatement != null)
			{
				return codeVariableDeclarationStatement._CodeVariableDeclarationStatement;
			}
			return null;
		}

		public static implicit operator CodeVariableDeclarationStatement(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast needs the unwrapped object to be a library variable declaration
				// statement; any other kind makes the conversion fail at run time.
				return new CodeVariableDeclarationStatement((System.CodeDom.CodeVariableDeclarationStatement)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeVariableDeclarationStatement codeVariableDeclarationStatement)
		{
			if (codeVariableDeclarationStatement != null)
			{
				return ClrUtils.AsClrObject(codeVariableDeclarationStatement._CodeVariableDeclarationStatement);
			}
			return null;
		}
	}
}
