/*
 * Forwards design-time state calls to the wrapped IControlDesignerAccessor and converts
 * dictionaries between System.Collections.IDictionary and the VallaRel.Collections.IDictionary
 * wrapper on the way in and out. DispIdAttribute numbers the members from 0.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class IControlDesignerAccessor
  {
    /// <summary>
    /// UserData and GetDesignModeState both return the wrapped object's dictionary after passing it
    /// through ClrUtils.Wrap.
    /// </summary>
    [DispIdAttribute(0)]
    public  VallaRel.Collections.IDictionary UserData { get {
      return(ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IControlDesignerAccessor.UserData));
    } }

    [DispIdAttribute(1)]
    public  VallaRel.Collections.IDictionary GetDesignModeState()
    {
      return(ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IControlDesignerAccessor.GetDesignModeState()));
    }

    /// <summary>
    /// The wrapper dictionary is unwrapped to System.Collections.IDictionary before being passed
    /// on, which reverses what GetDesignModeState does.
    /// </summary>
    [DispIdAttribute(2)]
    public  void SetDesignModeState(VallaRel.Collections.IDictionary data)
    {
      _IControlDesignerAccessor.SetDesignModeState(ClrUtils.UnWrap<IDictionary>(data));
    }

    [DispIdAttribute(3)]
    public  void SetOwnerControl(Control owner)
    {
      _IControlDesignerAccessor.SetOwnerControl( owner);
    }

    /// <summary>
    /// GetType gives the wrapped object's runtime type, while GetWrappedType gives the wrapper's
    /// own type.
    /// </summary>
    [DispIdAttribute(4)]
    public  Type GetType()
    {
      return((Type)( _IControlDesignerAccessor.GetType()));
    }

    [DispIdAttribute(5)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    [DispIdAttribute(6)]
    public  object Unwrap()
    {
      return((object)( _IControlDesignerAccessor));
    }

    [DispIdAttribute(7)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_IControlDesignerAccessor));
    }

    [DispIdAttribute(8)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_IControlDesignerAccessor));
    }
  }
}
