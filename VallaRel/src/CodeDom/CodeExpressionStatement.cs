/*
 * Wraps a System.CodeDom.CodeExpressionStatement, a statement holding one expression, so its
 * members can be used with VallaRel wrapper arguments and results. Its only state is the one
 * wrapped instance; property getters and setters convert between wrapper and CodeDom types on each
 * access, and equality, hashing and ToString forward to the wrapped object. Conversions map null
 * to null and create a new wrapper each time, so several wrappers can stand for one statement.
 */
namespace VallaRel.CodeDom
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections;
	using System.Collections;
	using VallaRel.Security.Permissions;
	using System.Runtime.InteropServices;

	public class CodeExpressionStatement : IClrObject
	{
		private System.CodeDom.CodeExpressionStatement _CodeExpressionStatement;

		public CodeExpressionStatement (System.CodeDom.CodeExpressionStatement codeExpressionStatement)
		{
			_CodeExpressionStatement = codeExpressionStatement;
		}

		public CodeExpressionStatement ()
		{
			_CodeExpressionStatement = new System.CodeDom.CodeExpressionStatement();
		}

		/// <summary>
		/// Builds a new CodeDom statement around the expression got by casting the wrapper; a bare
		/// null argument would match several one-argument constructors here, so it has to be cast
		/// to pick one.
		/// </summary>
		public CodeExpressionStatement (CodeExpression expression)
		{
			_CodeExpressionStatement = new System.CodeDom.CodeExpressionStatement((System.CodeDom.CodeExpression)expression);
		}

		/// <summary>
		/// Unlike the expression overload, this adopts what ClrUtils.UnWrap returns for the
		/// base-class wrapper instead of building a new statement.
		/// </summary>
		public CodeExpressionStatement (CodeStatement codestatement) : this(ClrUtils.UnWrap<System.CodeDom.CodeExpressionStatement>(codestatement))
		{
		}

		public static implicit operator CodeExpressionStatement(System.CodeDom.CodeExpressionStatement codeExpressionStatement)
		{
			if (codeExpressionStatement != null)
			{
				return new CodeExpressionStatement(codeExpressionStatement);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.CodeDom.CodeExpressionStatement(CodeExpressionStatement codeExpressionStatement)
		{
			if (codeExpressionStatement != null)
			{
				return codeExpressionStatement._CodeExpressionStatement;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator CodeExpressionStatement(ClrObject rObject)
		{
			if (rObject != null)
			{
                // The direct cast throws InvalidCastException when the unwrapped object is not an
                // expression statement.
                return new CodeExpressionStatement((System.CodeDom.CodeExpressionStatement)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(CodeExpressionStatement codeExpressionStatement)
		{
			if (codeExpressionStatement != null)
			{
				return ClrUtils.AsClrObject(codeExpressionStatement._CodeExpressionStatement);
			}
			else
			{
				return null;
			}
		}

		[DispId(0)] public CodeExpression Expression
		{
			get
			{
				return (CodeExpression)_CodeExpressionStatement.Expression;
			}
			set
			{
				_CodeExpressionStatement.Expression = (System.CodeDom.CodeExpression)value;
			}
		}

		[DispId(1)] public CodeLinePragma LinePragma
		{
			get
			{
				return (CodeLinePragma)_CodeExpressionStatement.LinePragma;
			}
			set
			{
				_CodeExpressionStatement.LinePragma = (System.CodeDom.CodeLinePragma)value;
			}
		}

		[DispId(2)] public CodeDirectiveCollection StartDirectives
		{
			get
			{
				return (CodeDirectiveCollection)_CodeExpressionStatement.StartDirectives;
			}
		}

		[DispId(3)] public CodeDirectiveCollection EndDirectives
		{
			get
			{
				return (CodeDirectiveCollection)_CodeExpressionStatement.EndDirectives;
			}
		}

		[DispId(4)] public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return _CodeExpressionStatement.UserData.Wrap<VallaRel.Collections.IDictionary>();
			}
		}

		[DispId(5)] public override string ToString()
		{
			return _CodeExpressionStatement.ToString();
		}

		/// <summary>
		/// Equality is decided by the wrapped statement, so two wrappers made from one statement
		/// compare equal.
		/// </summary>
		[DispId(6)] public override bool Equals(object obj)
		{
			return _CodeExpressionStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)] public bool Equals(ClrObject obj)
		{
			return _CodeExpressionStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)] public override int GetHashCode()
		{
			return _CodeExpressionStatement.GetHashCode();
		}

		/// <summary>
		/// Gives a base-class view of the same wrapped statement; the CodeStatement constructor
		/// above turns such a view back into this type.
		/// </summary>
		[DispId(9)] public CodeStatement AsCodeStatement()
		{
			return _CodeExpressionStatement.Wrap<CodeStatement>();
		}

		[DispId(10)] public VallaRel.Type GetType()
		{
			return _CodeExpressionStatement.GetType();
		}

		/// <summary>
		/// Reports the wrapper class's runtime type, while GetType reports the wrapped statement's.
		/// </summary>
		[DispId(11)] public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)] public object Unwrap()
		{
			return _CodeExpressionStatement;
		}

		[DispId(13)] public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeExpressionStatement);
		}

		[DispId(14)] public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeExpressionStatement);
		}
	}
}
