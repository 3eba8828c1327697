/*
 * Wraps one System.CodeDom.CodeConditionStatement, the if/else node of a CodeDom graph, so it can
 * be used through VallaRel types and by COM late binding. Every property and method reads or
 * writes that single wrapped instance, converting CodeDom values to and from their VallaRel
 * wrapper types with casts. Changes made through the wrapper and through the raw object therefore
 * land on the same node. The implicit operators move values between the wrapper, the raw CodeDom
 * type and ClrObject, and map null to null in each direction.
 */
using System;
using System.CodeDom;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.Collections;


namespace VallaRel.CodeDom

{
	public class CodeConditionStatement : IClrObject
	{
		/// <summary>
		/// The wrapped CodeDom object, set once by a constructor and never reassigned; a null
		/// passed to the first constructor is stored as is, and any later member access then throws
		/// NullReferenceException.
		/// </summary>
		private System.CodeDom.CodeConditionStatement public__CodeConditionStatement;



		public CodeConditionStatement(System.CodeDom.CodeConditionStatement codeConditionStatement)
		{
			this.public__CodeConditionStatement = codeConditionStatement;
		}


		public CodeConditionStatement()
		{

			this.public__CodeConditionStatement = new System.CodeDom.CodeConditionStatement();
		}

		public CodeConditionStatement(CodeExpression condition, CodeStatementArray trueStatements)
		{

			// The casts turn the wrapper arguments into a raw CodeDom expression and statement
			// array through those types' own conversion operators; with this overload the else
			// branch starts empty.
			this.public__CodeConditionStatement = new System.CodeDom.CodeConditionStatement((System.CodeDom.CodeExpression)condition, (System.CodeDom.CodeStatement[])trueStatements);
		}

		public CodeConditionStatement(CodeExpression condition, CodeStatementArray trueStatements, CodeStatementArray falseStatements)
		{

			this.public__CodeConditionStatement = new System.CodeDom.CodeConditionStatement((System.CodeDom.CodeExpression)condition, (System.CodeDom.CodeStatement[])trueStatements, (System.CodeDom.CodeStatement[])falseStatements);
		}

		public CodeConditionStatement(CodeStatement codestatement) : this(ClrUtils.UnWrap<System.CodeDom.CodeConditionStatement>(codestatement))
		{
		}

		#region Public static casting delegates

		/// <summary>
		/// Each conversion from the raw type builds a new wrapper, so two wrappers of one statement
		/// are different references; compare them with Equals, not ==.
		/// </summary>
		public static implicit operator CodeConditionStatement(System.CodeDom.CodeConditionStatement codeConditionStatement)
		{
			return codeConditionStatement != null ? new CodeConditionStatement(codeConditionStatement) : null;
		}

		public static implicit operator System.CodeDom.CodeConditionStatement(VallaRel.CodeDom.CodeConditionStatement codeConditionStatement)
		{
			return codeConditionStatement != null ? codeConditionStatement.public__CodeConditionStatement : null;
		}

		public static implicit operator CodeConditionStatement(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the object inside the ClrObject
			// is not a CodeConditionStatement.
			return rObject != null ? new CodeConditionStatement((System.CodeDom.CodeConditionStatement)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(CodeConditionStatement codeConditionStatement)
		{
			return codeConditionStatement != null ? ClrUtils.AsClrObject(codeConditionStatement.public__CodeConditionStatement) : null;
		}

		#endregion

		/// <summary>
		/// DispId gives each member a fixed COM dispatch identifier; in this class they run from 0
		/// to 16 without gaps.
		/// </summary>
		[DispId(0)]
		public CodeExpression Condition
		{
			get
			{
				return (CodeExpression)this.public__CodeConditionStatement.Condition;
			}
			set
			{
				this.public__CodeConditionStatement.Condition = (System.CodeDom.CodeExpression)value;
			}
		}

		[DispId(1)]
		public VallaRel.CodeDom.CodeStatementCollection TrueStatements
		{
			// There is no setter because the CodeDom property is get-only; statements for the true
			// branch are added through the returned collection.
			get
			{
				return (VallaRel.CodeDom.CodeStatementCollection)this.public__CodeConditionStatement.TrueStatements;
			}
		}

		[DispId(2)]
		public VallaRel.CodeDom.CodeStatementCollection FalseStatements
		{
			get
			{
				return (VallaRel.CodeDom.CodeStatementCollection)this.public__CodeConditionStatement.FalseStatements;
			}
		}

		[DispId(3)]
		public VallaRel.CodeDom.CodeLinePragma LinePragma
		{
			get
			{
				return (VallaRel.CodeDom.CodeLinePragma)this.public__CodeConditionStatement.LinePragma;
			}
			set
			{
				this.public__CodeConditionStatement.LinePragma = (System.CodeDom.CodeLinePragma)value;
			}
		}

		[DispId(4)]
		public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives
		{
			get
			{
				return (VallaRel.CodeDom.CodeDirectiveCollection)this.public__CodeConditionStatement.StartDirectives;
			}
		}

		[DispId(5)]
		public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives
		{
			get
			{
				return (VallaRel.CodeDom.CodeDirectiveCollection)this.public__CodeConditionStatement.EndDirectives;
			}
		}

		[DispId(6)]
		public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return (VallaRel.Collections.IDictionary)ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this.public__CodeConditionStatement.UserData);
			}
		}

		#region  IClrObject methods

		[DispId(7)]
		public override string ToString()
		{
			return this.public__CodeConditionStatement.ToString();
		}

		[DispId(8)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so the comparison happens between raw CodeDom
			// objects; GetHashCode also defers to the raw object, keeping the two consistent.
			return this.public__CodeConditionStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return this.public__CodeConditionStatement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode()
		{
			return this.public__CodeConditionStatement.GetHashCode();
		}

		[DispId(11)]
		public CodeStatement AsCodeStatement()
		{
			return (CodeStatement)ClrUtils.Wrap<CodeStatement>(this.public__CodeConditionStatement);
		}

		[DispId(12)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped CodeDom object's runtime type, while
			// GetWrappedType reports the runtime type of this wrapper instance.
			return (Type)this.public__CodeConditionStatement.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			// Hands back the wrapped instance itself, not a copy, so edits made to it show through
			// this wrapper.
			return (object)this.public__CodeConditionStatement;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.public__CodeConditionStatement);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.public__CodeConditionStatement);
		}

		#endregion
	}
}
