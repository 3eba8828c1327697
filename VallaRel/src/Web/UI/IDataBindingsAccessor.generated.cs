/*
 * Forwards the data-binding members of the wrapped IDataBindingsAccessor, plus the shared wrapper
 * members, numbered from 0 with DispIdAttribute.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class IDataBindingsAccessor
  {
    /// <summary>
    /// The wrapped object's binding collection is cast to this namespace's DataBindingCollection
    /// type.
    /// </summary>
    [DispIdAttribute(0)]
    public  DataBindingCollection DataBindings { get {
      return((DataBindingCollection)( _IDataBindingsAccessor.DataBindings));
    } }

    /// <summary>
    /// This value is read from the wrapped object directly rather than derived from DataBindings.
    /// </summary>
    [DispIdAttribute(1)]
    public  bool HasDataBindings { get {
      return(_IDataBindingsAccessor.HasDataBindings);
    } }

    /// <summary>
    /// GetType returns the wrapped object's runtime type, and GetWrappedType returns the wrapper's
    /// own type.
    /// </summary>
    [DispIdAttribute(2)]
    public  Type GetType()
    {
      return((Type)( _IDataBindingsAccessor.GetType()));
    }

    [DispIdAttribute(3)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    [DispIdAttribute(4)]
    public  object Unwrap()
    {
      return((object)( _IDataBindingsAccessor));
    }

    [DispIdAttribute(5)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_IDataBindingsAccessor));
    }

    [DispIdAttribute(6)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_IDataBindingsAccessor));
    }
  }
}
