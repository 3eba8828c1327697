/*
 * Forwards the expression-binding members of the wrapped IExpressionsAccessor and the shared
 * wrapper members, numbered from 0 with DispIdAttribute.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class IExpressionsAccessor
  {
    /// <summary>
    /// This value is read from the wrapped object directly, not derived from Expressions.
    /// </summary>
    [DispIdAttribute(0)]
    public  bool HasExpressions { get {
      return(_IExpressionsAccessor.HasExpressions);
    } }

    /// <summary>
    /// The wrapped collection is cast to this namespace's ExpressionBindingCollection type.
    /// </summary>
    [DispIdAttribute(1)]
    public  ExpressionBindingCollection Expressions { get {
      return((ExpressionBindingCollection)( _IExpressionsAccessor.Expressions));
    } }

    /// <summary>
    /// GetType returns the runtime type of the wrapped object, and GetWrappedType returns the
    /// wrapper's own type.
    /// </summary>
    [DispIdAttribute(2)]
    public  Type GetType()
    {
      return((Type)( _IExpressionsAccessor.GetType()));
    }

    [DispIdAttribute(3)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    [DispIdAttribute(4)]
    public  object Unwrap()
    {
      return((object)( _IExpressionsAccessor));
    }

    [DispIdAttribute(5)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_IExpressionsAccessor));
    }

    [DispIdAttribute(6)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_IExpressionsAccessor));
    }
  }
}
