/*
 * Forwards the builder property and the shared wrapper members to the wrapped
 * IControlBuilderAccessor, numbering them from 0 with DispIdAttribute.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class IControlBuilderAccessor
  {
    /// <summary>
    /// The builder returned by the wrapped object is cast to this namespace's ControlBuilder type.
    /// </summary>
    [DispIdAttribute(0)]
    public  ControlBuilder ControlBuilder { get {
      return((ControlBuilder)( _IControlBuilderAccessor.ControlBuilder));
    } }

    /// <summary>
    /// GetType reports the wrapped object's runtime type, while GetWrappedType reports the
    /// wrapper's own type.
    /// </summary>
    [DispIdAttribute(1)]
    public  Type GetType()
    {
      return((Type)( _IControlBuilderAccessor.GetType()));
    }

    [DispIdAttribute(2)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    [DispIdAttribute(3)]
    public  object Unwrap()
    {
      return((object)( _IControlBuilderAccessor));
    }

    [DispIdAttribute(4)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_IControlBuilderAccessor));
    }

    [DispIdAttribute(5)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_IControlBuilderAccessor));
    }
  }
}
