/*
 * Wraps one System.CodeDom.CodeBaseReferenceExpression so it can be reached through IClrObject and
 * dispatch ids, forwarding each member to the inner object. The implicit conversions move between
 * the wrapper, the CodeDom object and ClrObject, and they map null to null in each direction.
 * ToString and GetHashCode come straight from the inner expression.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
	public class CodeBaseReferenceExpression : IClrObject
	{
		 private System.CodeDom.CodeBaseReferenceExpression _CodeBaseReferenceExpression;

		 public CodeBaseReferenceExpression(System.CodeDom.CodeBaseReferenceExpression codeBaseReferenceExpression)
		 {
			  _CodeBaseReferenceExpression = codeBaseReferenceExpression;
		 }

		 public CodeBaseReferenceExpression( )
		 {
			  _CodeBaseReferenceExpression = new System.CodeDom.CodeBaseReferenceExpression( );
		 }

		 /// <summary>
		 /// Takes the inner object out of a CodeExpression wrapper through ClrUtils.UnWrap, then
		 /// wraps it with the first constructor.
		 /// </summary>
		 public CodeBaseReferenceExpression( CodeExpression codeexpression )
			  : this( ClrUtils.UnWrap<System.CodeDom.CodeBaseReferenceExpression>( codeexpression ) )
		 {

		 }

		 public static implicit operator CodeBaseReferenceExpression(System.CodeDom.CodeBaseReferenceExpression codeBaseReferenceExpression)
		 {
			  if (codeBaseReferenceExpression != null)
			  {
					return new CodeBaseReferenceExpression(codeBaseReferenceExpression);
			  }
			  return null;
		 }

		 public static implicit operator System.CodeDom.CodeBaseReferenceExpression(CodeBaseReferenceExpression codeBaseReferenceExpression)
		 {
			  return codeBaseReferenceExpression?._CodeBaseReferenceExpression;
		 }

		 /// <summary>
		 /// The unwrapped value is cast directly, so a ClrObject holding any other kind of object
		 /// throws InvalidCastException.
		 /// </summary>
		 public static implicit operator CodeBaseReferenceExpression(ClrObject rObject)
		 {
			  if (rObject != (ClrObject)null)
			  {
					return new CodeBaseReferenceExpression((System.CodeDom.CodeBaseReferenceExpression)rObject.UnwrapObject());
			  }
			  return null;
		 }

		 /// <summary>
		 /// Hands the inner expression, not this wrapper, to ClrUtils.AsClrObject.
		 /// </summary>
		 public static implicit operator ClrObject(CodeBaseReferenceExpression codeBaseReferenceExpression)
		 {
			  if (codeBaseReferenceExpression != null)
			  {
					return ClrUtils.AsClrObject(codeBaseReferenceExpression._CodeBaseReferenceExpression);
			  }
			  return null;
		 }

		 [System.Runtime.InteropServices.DispId(0)]
		 public Collections.IDictionary UserData
		 {
			 get
			 {
				 return ClrUtils.Wrap<Collections.IDictionary>(_CodeBaseReferenceExpression.UserData);
			 }
		 }

		 [System.Runtime.InteropServices.DispId(1)]
		 public override string ToString()
		 {
			  return _CodeBaseReferenceExpression.ToString();
		 }

		 /// <summary>
		 /// Passes obj through UnwrapObject and compares the result with the inner expression, so
		 /// the inner object's Equals decides the outcome.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(2)]
		 public override bool Equals(object obj)
		 {
			  return _CodeBaseReferenceExpression.Equals(obj.UnwrapObject());
		 }

		 [System.Runtime.InteropServices.DispId(3)]
		 public bool Equals(ClrObject obj)
		 {
			  return _CodeBaseReferenceExpression.Equals(obj.UnwrapObject());
		 }

		 [System.Runtime.InteropServices.DispId(4)]
		 public override int GetHashCode()
		 {
			 return _CodeBaseReferenceExpression.GetHashCode();
		 }

		 /// <summary>
		 /// Views the same inner expression through the CodeExpression wrapper by way of
		 /// ClrUtils.Wrap.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(5)]
		 public CodeExpression AsCodeExpression()
		 {
			  return ClrUtils.Wrap<CodeExpression>(_CodeBaseReferenceExpression);
		 }

		 /// <summary>
		 /// Returns the inner CodeDom object's type. GetWrappedType returns this wrapper's own
		 /// type.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(6)]
		 public Type GetType()
		 {
			 return (Type)_CodeBaseReferenceExpression.GetType();
		 }

		 [System.Runtime.InteropServices.DispId(7)]
		 public Type GetWrappedType()
		 {
			 return (Type)base.GetType();
		 }

		 [System.Runtime.InteropServices.DispId(8)]
		 public object Unwrap()
		 {
			 return _CodeBaseReferenceExpression;
		 }

		 [System.Runtime.InteropServices.DispId(9)]
		 public IntPtr AsPointer()
		 {
			  return ClrUtils.AsPointer(_CodeBaseReferenceExpression);
		 }

		 [System.Runtime.InteropServices.DispId(10)]
		 public ClrObject AsClrObject()
		 {
			  return ClrUtils.AsClrObject(_CodeBaseReferenceExpression);
		 }
	}
}
