namespace VallaRel.CodeDom
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections;
	using System.Collections;
	using VallaRel.Security.Permissions;
	using System.Runtime.InteropServices;

	public class CodeGotoStatement : IClrObject
	{
		private System.CodeDom.CodeGotoStatement _CodeGotoStatement;

		public CodeGotoStatement (System.CodeDom.CodeGotoStatement codeGotoStatement)
		{
			_CodeGotoStatement = codeGotoStatement;
		}

		public CodeGotoStatement ()
		{
			_CodeGotoStatement = new System.CodeDom.CodeGotoStatement();
		}

		/// <summary>
		/// Passes the label to a newly built CodeDom statement; a bare null argument would be
		/// ambiguous among the one-argument constructors, so callers must cast it.
		/// </summary>
		public CodeGotoStatement (string label)
		{
			_CodeGotoStatement = new System.CodeDom.CodeGotoStatement(label);
		}

		/// <summary>
		/// Adopts what ClrUtils.UnWrap returns for the base-class wrapper rather than creating a
		/// new statement.
		/// </summary>
		public CodeGotoStatement (CodeStatement codestatement) : this(ClrUtils.UnWrap<System.CodeDom.CodeGotoStatement>(codestatement))
		{
		}

		public static implicit operator CodeGotoStatement(System.CodeDom.CodeGotoStatement codeGotoStatement)
		{
			if (codeGotoStatement != null)
			{
				return new CodeGotoStatement(codeGotoStatement);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.CodeDom.CodeGotoStatement(CodeGotoStatement codeGotoStatement)
		{
			if (codeGotoStatement != null)
			{
				return codeGotoStatement._CodeGotoStatement;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator CodeGotoStatement(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The direct cast throws InvalidCastException when the unwrapped object is not a
				// goto statement.
				return new CodeGotoStatement((System.CodeDom.CodeGotoStatement)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(CodeGotoStatement codeGotoStatement)
		{
			if (codeGotoStatement != null)
			{
				return ClrUtils.AsClrObject(codeGotoStatement._CodeGotoStatement);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Read and written straight on the wrapped statement; any check on the value is left to
		/// the CodeDom setter.
		/// </summary>
		[DispId(0)] public string Label
		{
			get
			{
				return _CodeGotoStatement.Label;
			}
			set
			{
				_CodeGotoStatement.Label = value;
			}
		}

		[DispId(1)] public CodeLinePragma LinePragma
		{
			get
			{
				return (CodeLinePragma)_CodeGotoStatement.LinePragma;
			}
			set
			{
				_CodeGotoStatement.LinePragma = (System.CodeDom.CodeLinePragma)value;
			}
		}

		[DispId(2)] public CodeDirectiveCollection StartDirectives
		{
			get
			{
				return (CodeDirectiveCollection)_CodeGotoStatement.StartDirectives;
			}
		}

		[DispId(3)] public CodeDirectiveCollection EndDirectives
		{
			get
			{
				return (CodeDirectiveCollection)_CodeGotoStatement.EndDirectives;
			}
		}

		[DispId(4)] public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return _CodeGotoStatement.UserData.Wrap<VallaRel.Collections.IDictionary>();
			}
		}

		[DispId(5)] public override string ToString()
		{
			return _CodeGotoStatement.ToString();
		}

		/// <summary>
		/// Equality follows the wrapped statement, so separate wrappers around one goto statement
		/// compare equal.
		/// </summary>
		[DispId(6)] public override bool Equals(object obj)
		{
			return _CodeGotoStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)] public bool Equals(ClrObject obj)
		{
			return _CodeGotoStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)] public override int GetHashCode()
		{
			return _CodeGotoStatement.GetHashCode();
		}

		/// <summary>
		/// Returns a base-class view of the same statement, which the CodeStatement constructor
		/// converts back.
		/// </summary>
		[DispId(9)] public CodeStatement AsCodeStatement()
		{
			return _CodeGotoStatement.Wrap<CodeStatement>();
		}

		[DispId(10)] public VallaRel.Type GetType()
		{
			return _CodeGotoStatement.GetType();
		}

		[DispId(11)] public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)] public object Unwrap()
		{
			return _CodeGotoStatement;
		}

		[DispId(13)] public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeGotoStatement);
		}

		[DispId(14)] public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeGotoStatement);
		}
	}
}
