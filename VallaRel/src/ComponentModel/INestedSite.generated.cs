/*
 * Wraps a .NET System.ComponentModel.INestedSite for use through ClrObject. It follows the same
 * pattern as the nested container wrapper: ClrUtils handles the conversions, and the As… methods
 * return views of the held site under its base interfaces ISite and IServiceProvider. FullName is
 * read live from the site on each access.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  using System;
  
  public class INestedSite : IClrObject
  {
    /// <summary>
    /// Assigned once in the constructor. No member replaces it, so each wrapper stays bound to one
    /// site for its lifetime.
    /// </summary>
    private global::System.ComponentModel.INestedSite _INestedSite;
    
    public INestedSite(global::System.ComponentModel.INestedSite iNestedSite)
    {
      _INestedSite = iNestedSite;
    }
    
    /// <summary>
    /// A null input maps to a null wrapper. A non-null object that is not an INestedSite fails the
    /// cast with InvalidCastException.
    /// </summary>
    public static implicit operator INestedSite(ClrObject rObject)
    {
      if ((rObject != null))
      {
        return new INestedSite(((global::System.ComponentModel.INestedSite)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(INestedSite);
    }
    
    public static implicit operator ClrObject(INestedSite iNestedSite)
    {
      if ((iNestedSite != null))
      {
        return ClrUtils.AsClrObject(iNestedSite._INestedSite);
      }
      return default(ClrObject);
    }
    
    internal global::System.ComponentModel.INestedSite AsObject
    {
      get
      {
        return _INestedSite;
      }
    }
    
    [DispId(0x00000000)]
    public string FullName
    {
      get
      {
        // Returns the site's FullName string unchanged, with no wrapping, and reads it again on
        // each call.
        return _INestedSite.FullName;
      }
    }
    
    [DispId(0x00000001)]
    public ISite AsISite()
    {
      // Gives the same site to ClrUtils.Wrap as an ISite, so callers can reach the base-interface
      // members that this class does not forward.
      return ((ISite)(ClrUtils.Wrap<ISite>(_INestedSite)));
    }
    
    [DispId(0x00000002)]
    public IServiceProvider AsIServiceProvider()
    {
      return ((IServiceProvider)(ClrUtils.Wrap<IServiceProvider>(_INestedSite)));
    }
    
    [DispId(0x00000003)]
    public VallaRel.Type GetType()
    {
      // Returns the held site's runtime type, not the wrapper's own type. GetWrappedType returns
      // the wrapper's type.
      return ((VallaRel.Type)(_INestedSite.GetType()));
    }
    
    [DispId(0x00000004)]
    public VallaRel.Type GetWrappedType()
    {
      return ((VallaRel.Type)(base.GetType()));
    }
    
    [DispId(0x00000005)]
    public object Unwrap()
    {
      return _INestedSite;
    }
    
    [DispId(0x00000006)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_INestedSite);
    }
    
    [DispId(0x00000007)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_INestedSite);
    }
  }
}
