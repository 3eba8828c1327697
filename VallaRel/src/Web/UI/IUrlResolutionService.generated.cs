/*
 * Forwards URL resolution and the shared wrapper members to the wrapped IUrlResolutionService,
 * numbered from 0 with DispIdAttribute.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class IUrlResolutionService
  {
    /// <summary>
    /// This wrapper passes the URL string in and returns the result unchanged, and all resolution
    /// happens in the wrapped service.
    /// </summary>
    [DispIdAttribute(0)]
    public  string ResolveClientUrl(string relativeUrl)
    {
      return(_IUrlResolutionService.ResolveClientUrl( relativeUrl));
    }

    /// <summary>
    /// GetType returns the wrapped object's runtime type, and GetWrappedType returns the wrapper's
    /// own type.
    /// </summary>
    [DispIdAttribute(1)]
    public  Type GetType()
    {
      return((Type)( _IUrlResolutionService.GetType()));
    }

    [DispIdAttribute(2)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    [DispIdAttribute(3)]
    public  object Unwrap()
    {
      return((object)( _IUrlResolutionService));
    }

    [DispIdAttribute(4)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_IUrlResolutionService));
    }

    [DispIdAttribute(5)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_IUrlResolutionService));
    }
  }
}
