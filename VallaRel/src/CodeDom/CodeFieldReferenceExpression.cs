/*
 * Wraps a System.CodeDom.CodeFieldReferenceExpression, which names a field on a target expression,
 * and forwards its target, field name and user data to the wrapped instance. Conversions to and
 * from the CodeDom type and ClrObject map null to null and create a new wrapper per call.
 * Equality, hashing and ToString all follow the wrapped object, so wrappers are interchangeable
 * when they hold the same expression.
 */
namespace VallaRel.CodeDom
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections;
	using System.Collections;
	using VallaRel.Security.Permissions;
	using System.Runtime.InteropServices;

	public class CodeFieldReferenceExpression : IClrObject
	{
		private System.CodeDom.CodeFieldReferenceExpression _CodeFieldReferenceExpression;

		public CodeFieldReferenceExpression (System.CodeDom.CodeFieldReferenceExpression codeFieldReferenceExpression)
		{
			_CodeFieldReferenceExpression = codeFieldReferenceExpression;
		}

		public CodeFieldReferenceExpression ()
		{
			_CodeFieldReferenceExpression = new System.CodeDom.CodeFieldReferenceExpression();
		}

		/// <summary>
		/// Builds a new reference: new CodeFieldReferenceExpression(expr, "count") refers to field
		/// count on expr, which becomes TargetObject.
		/// </summary>
		public CodeFieldReferenceExpression (CodeExpression targetObject, string fieldName)
		{
			_CodeFieldReferenceExpression = new System.CodeDom.CodeFieldReferenceExpression((System.CodeDom.CodeExpression)targetObject, fieldName);
		}

		/// <summary>
		/// With a single CodeExpression argument this overload is chosen, so new
		/// CodeFieldReferenceExpression(expr) treats expr itself as an existing field reference and
		/// does not use it as a target.
		/// </summary>
		public CodeFieldReferenceExpression (CodeExpression codeexpression) : this(ClrUtils.UnWrap<System.CodeDom.CodeFieldReferenceExpression>(codeexpression))
		{
		}

		public static implicit operator CodeFieldReferenceExpression(System.CodeDom.CodeFieldReferenceExpression codeFieldReferenceExpression)
		{
			if (codeFieldReferenceExpression != null)
			{
				return new CodeFieldReferenceExpression(codeFieldReferenceExpression);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.CodeDom.CodeFieldReferenceExpression(CodeFieldReferenceExpression codeFieldReferenceExpression)
		{
			if (codeFieldReferenceExpression != null)
			{
				return codeFieldReferenceExpression._CodeFieldReferenceExpression;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator CodeFieldReferenceExpression(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The direct cast throws InvalidCastException when the unwrapped object is not a
				// field reference.
				return new CodeFieldReferenceExpression((System.CodeDom.CodeFieldReferenceExpression)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(CodeFieldReferenceExpression codeFieldReferenceExpression)
		{
			if (codeFieldReferenceExpression != null)
			{
				return ClrUtils.AsClrObject(codeFieldReferenceExpression._CodeFieldReferenceExpression);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The setter converts the wrapper back to the CodeDom expression, so the wrapped reference
		/// stores the CodeDom object, not the wrapper.
		/// </summary>
		[DispId(0)] public CodeExpression TargetObject
		{
			get
			{
				return (CodeExpression)_CodeFieldReferenceExpression.TargetObject;
			}
			set
			{
				_CodeFieldReferenceExpression.TargetObject = (System.CodeDom.CodeExpression)value;
			}
		}

		[DispId(1)] public string FieldName
		{
			get
			{
				return _CodeFieldReferenceExpression.FieldName;
			}
			set
			{
				_CodeFieldReferenceExpression.FieldName = value;
			}
		}

		[DispId(2)] public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return _CodeFieldReferenceExpression.UserData.Wrap<VallaRel.Collections.IDictionary>();
			}
		}

		[DispId(3)] public override string ToString()
		{
			return _CodeFieldReferenceExpression.ToString();
		}

		[DispId(4)] public override bool Equals(object obj)
		{
			return _CodeFieldReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)] public bool Equals(ClrObject obj)
		{
			return _CodeFieldReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)] public override int GetHashCode()
		{
			return _CodeFieldReferenceExpression.GetHashCode();
		}

		/// <summary>
		/// Returns a base-class view of the same wrapped expression, the reverse of the
		/// single-argument constructor.
		/// </summary>
		[DispId(7)] public CodeExpression AsCodeExpression()
		{
			return _CodeFieldReferenceExpression.Wrap<CodeExpression>();
		}

		[DispId(8)] public VallaRel.Type GetType()
		{
			return _CodeFieldReferenceExpression.GetType();
		}

		/// <summary>
		/// Gives the wrapper class's runtime type; GetType above gives the wrapped expression's.
		/// </summary>
		[DispId(9)] public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)] public object Unwrap()
		{
			return _CodeFieldReferenceExpression;
		}

		[DispId(11)] public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeFieldReferenceExpression);
		}

		[DispId(12)] public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeFieldReferenceExpression);
		}
	}
}
