/*
 * Wraps a System.CodeDom variable reference expression, which refers to a variable only by its
 * string name, for late-bound callers using numbered dispatch members. The private field holds the
 * one inner expression that every member reads or writes, and the implicit operators convert
 * between this wrapper, the library type and ClrObject, mapping null to null. AsCodeExpression and
 * the CodeExpression constructor move the same inner object between this specific wrapper and the
 * general expression wrapper.
 */
using VallaRel.Common;
using VallaRel.Collections;

using System.Runtime.InteropServices;



namespace VallaRel.CodeDom
{
	
	
	public class CodeVariableReferenceExpression : IClrObject
	{
		/// <summary>
		/// Shared reference to the library expression; nothing is copied, so changes made through
		/// any holder are visible here.
		/// </summary>
		private System.CodeDom.CodeVariableReferenceExpression _CodeVariableReferenceExpression;

		public CodeVariableReferenceExpression(System.CodeDom.CodeVariableReferenceExpression codeVariableReferenceExpression)
		{
			_CodeVariableReferenceExpression = codeVariableReferenceExpression;
		}

		public CodeVariableReferenceExpression()
		{
			_CodeVariableReferenceExpression = new System.CodeDom.CodeVariableReferenceExpression();
		}

		/// <summary>
		/// Only the name is stored; the library does not check it against any declaration, so the
		/// generated code emits exactly this name.
		/// </summary>
		public CodeVariableReferenceExpression(string variableName)
		{
			_CodeVariableReferenceExpression = new System.CodeDom.CodeVariableReferenceExpression(variableName);
		}

		/// <summary>
		/// Narrows a general expression wrapper: ClrUtils.UnWrap extracts its inner object as a
		/// variable reference, which the first constructor then stores.
		/// </summary>
		public CodeVariableReferenceExpression(CodeDom.CodeExpression codeexpression)
			: this(ClrUtils.UnWrap<System.CodeDom.CodeVariableReferenceExpression>(codeexpression))
		{
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string VariableName
		{
			get
			{
				return _CodeVariableReferenceExpression.VariableName;
			}
			set
			{
				// Renaming changes the shared inner object, so every wrapper and tree node holding
				// that instance emits the new name.
				_CodeVariableReferenceExpression.VariableName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeVariableReferenceExpression.UserData);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString()
		{
			return _CodeVariableReferenceExpression.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and the raw library expression it
			// holds are compared by the inner object's own Equals.
			return _CodeVariableReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _CodeVariableReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			// Delegates to the inner expression so the hash stays consistent with Equals above.
			return _CodeVariableReferenceExpression.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public CodeDom.CodeExpression AsCodeExpression()
		{
			return ClrUtils.Wrap<VallaRel.CodeDom.CodeExpression>(_CodeVariableReferenceExpression);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetType()
		{
			return (System.Type) _CodeVariableReferenceExpression.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Type GetWrappedType()
		{
			// Returns this wrapper class's own runtime type, while GetType above returns the inner
			// expression's type.
			return (System.Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _CodeVariableReferenceExpression;
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeVariableReferenceExpression);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeVariableReferenceExpression);
		}

		public static implicit operator CodeVariableReferenceExpression(System.CodeDom.CodeVariableReferenceExpression codeVariableReferenceExpression)
		{
			if (codeVariableReferenceExpression != null)
			{
				return new CodeVariableReferenceExpression(codeVariableReferenceExpression);
			}
			return null;
		}

		public static implicit operator System.CodeDom.CodeVariableReferenceExpression(CodeVariableReferenceExpression codeVariableReferenceExpression)
		{
			if (codeVariableReferenceExpression != null)
			{
				return codeVariableReferenceExpression._CodeVariableReferenceExpression;
			}
			return null;
		}

		public static implicit operator CodeVariableReferenceExpression(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast requires the unwrapped object to be a library variable reference
				// expression; any other kind makes the conversion fail at run time.
				return new CodeVariableReferenceExpression((System.CodeDom.CodeVariableReferenceExpression)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeVariableReferenceExpression codeVariableReferenceExpression)
		{
			if (codeVariableReferenceExpression != null)
			{
				return ClrUtils.AsClrObject(codeVariableReferenceExpression._CodeVariableReferenceExpression);
			}
			return null;
		}
	}
}
