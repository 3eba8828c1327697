/*
 * Forwards parsed sub-objects and the shared wrapper members to the wrapped IParserAccessor,
 * numbering the members from 0 with DispIdAttribute.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class IParserAccessor
  {
    /// <summary>
    /// Both overloads pass their argument through ClrUtils.UnwrapObject, so the wrapped accessor
    /// receives the underlying object. An argument typed as ClrObject selects the second overload.
    /// </summary>
    [DispIdAttribute(0)]
    public  void AddParsedSubObject(object obj)
    {
      _IParserAccessor.AddParsedSubObject( ClrUtils.UnwrapObject(obj));
    }

    [DispIdAttribute(1)]
    public  void AddParsedSubObject(ClrObject obj)
    {
      _IParserAccessor.AddParsedSubObject( ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// GetType returns the wrapped object's runtime type, and GetWrappedType returns the wrapper's
    /// own type.
    /// </summary>
    [DispIdAttribute(2)]
    public  Type GetType()
    {
      return((Type)( _IParserAccessor.GetType()));
    }

    [DispIdAttribute(3)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    [DispIdAttribute(4)]
    public  object Unwrap()
    {
      return((object)( _IParserAccessor));
    }

    [DispIdAttribute(5)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_IParserAccessor));
    }

    [DispIdAttribute(6)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_IParserAccessor));
    }
  }
}
