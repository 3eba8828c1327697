using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;

#if WE_USE_DISPATCH_MODE_COM
#else
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

#endif

namespace VallaRel.DirectoryServices.Protocols
{
#if WE_USE_DISPATCH_MODE_COM
#else
  public class  SearchResultEntry : IClrObject
#endif
  {
    private System.DirectoryServices.Protocols.SearchResultEntry _SearchResultEntry;
    public SearchResultEntry(System.DirectoryServices.Protocols.SearchResultEntry searchResultEntry)
    {
      _SearchResultEntry = searchResultEntry;
    }
    public static implicit operator SearchResultEntry(System.DirectoryServices.Protocols.SearchResultEntry searchResultEntry)
    {
      if (searchResultEntry != null)
      {
        return new SearchResultEntry(searchResultEntry);
      }
      return null;
    }
    public static implicit operator System.DirectoryServices.Protocols.SearchResultEntry(SearchResultEntry searchResultEntry)
    {
      if (searchResultEntry != null)
      {
        return searchResultEntry._SearchResultEntry;
      }
      return null;
    }

    public static implicit operator SearchResultEntry(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new SearchResultEntry((System.DirectoryServices.Protocols.SearchResultEntry)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(SearchResultEntry searchResultEntry)
    {
      if (searchResultEntry != null)
      {
        return ClrUtils.AsClrObject(searchResultEntry._SearchResultEntry);
      }
      return null;
    }

    
    [DispId(0)]
    public string DistinguishedName
    {
      get
      {
        return _SearchResultEntry.DistinguishedName;
      }
    }
    
    [DispId(1)]
    public SearchResultAttributeCollection Attributes
    {
      get
      {
        return (SearchResultAttributeCollection)_SearchResultEntry.Attributes;
      }
    }
    
    [DispId(2)]
    public DirectoryControlArray Controls
    {
      get
      {
        return (DirectoryControlArray)_SearchResultEntry.Controls;
      }
    }
    
    [DispId(3)]
    public override string ToString()
    {
      return _SearchResultEntry.ToString();
    }
    
    [DispId(4)]
    public override bool Equals(object obj)
    {
      return _SearchResultEntry.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _SearchResultEntry.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(6)]
    public override int GetHashCode()
    {
      return _SearchResultEntry.GetHashCode();
    }
    
    [DispId(7)]
    public new Type GetType()
    {
      return (Type)_SearchResultEntry.GetType();
    }
    
    [DispId(8)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    
    [DispId(9)]
    public object Unwrap()
    {
      return (object)_SearchResultEntry;
    }
    
    [DispId(10)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SearchResultEntry);
    }
    
    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SearchResultEntry);
    }
  }
}
