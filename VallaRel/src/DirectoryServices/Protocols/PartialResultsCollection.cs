using System;
using System.Collections.Generic;
using System.Linq;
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
  public class  PartialResultsCollection : IClrObject
#endif
  {
    private System.DirectoryServices.Protocols.PartialResultsCollection _PartialResultsCollection;
    public PartialResultsCollection(System.DirectoryServices.Protocols.PartialResultsCollection partialResultsCollection)
    {
      _PartialResultsCollection = partialResultsCollection;
    }
    public PartialResultsCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase)
      : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.PartialResultsCollection>(readonlycollectionbase))
    {    }
    public static implicit operator PartialResultsCollection(System.DirectoryServices.Protocols.PartialResultsCollection partialResultsCollection)
    {
      if (partialResultsCollection != null)
      {
        return new PartialResultsCollection(partialResultsCollection);
      }
      return null;
    }
    public static implicit operator System.DirectoryServices.Protocols.PartialResultsCollection(PartialResultsCollection partialResultsCollection)
    {
      if (partialResultsCollection != null)
      {
        return partialResultsCollection._PartialResultsCollection;
      }
      return null;
    }

    public static implicit operator PartialResultsCollection(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new PartialResultsCollection((System.DirectoryServices.Protocols.PartialResultsCollection)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(PartialResultsCollection partialResultsCollection)
    {
      if (partialResultsCollection != null)
      {
        return ClrUtils.AsClrObject(partialResultsCollection._PartialResultsCollection);
      }
      return null;
    }

    
    [DispId(0)]
    public object this[int index]
    {
      get
      {
        return _PartialResultsCollection[(int)index];
      }
    }
    
    [DispId(1)]
    public int Count
    {
      get
      {
        return _PartialResultsCollection.Count;
      }
    }
    
    [DispId(2)]
    public bool Contains(object value)
    {
      return _PartialResultsCollection.Contains((object)ClrUtils.UnwrapObject(value));
    }
    
    [DispId(3)]
    public bool Contains(ClrObject value)
    {
      return _PartialResultsCollection.Contains((object)ClrUtils.UnwrapObject(value));
    }
    
    [DispId(4)]
    public int IndexOf(object value)
    {
      return _PartialResultsCollection.IndexOf((object)ClrUtils.UnwrapObject(value));
    }
    
    [DispId(5)]
    public int IndexOf(ClrObject value)
    {
      return _PartialResultsCollection.IndexOf((object)ClrUtils.UnwrapObject(value));
    }
    
    [DispId(6)]
    public void CopyTo(ObjectArray values, int index)
    {
      _PartialResultsCollection.CopyTo((System.Object[])values, (int)index);
    }
    
    [DispId(7)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_PartialResultsCollection.GetEnumerator());
    }
    
    [DispId(8)]
    public override string ToString()
    {
      return _PartialResultsCollection.ToString();
    }
    
    [DispId(9)]
    public override bool Equals(object obj)
    {
      return _PartialResultsCollection.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(10)]
    public bool Equals(ClrObject obj)
    {
      return _PartialResultsCollection.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(11)]
    public override int GetHashCode()
    {
      return _PartialResultsCollection.GetHashCode();
    }
    
    [DispId(12)]
    public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_PartialResultsCollection);
    }
    
    [DispId(13)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PartialResultsCollection);
    }
    
    [DispId(14)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PartialResultsCollection);
    }
    
    [DispId(15)]
    public new Type GetType()
    {
      return (Type)_PartialResultsCollection.GetType();
    }
    
    [DispId(16)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    
    [DispId(17)]
    public object Unwrap()
    {
      return (object)_PartialResultsCollection;
    }
    
    [DispId(18)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_PartialResultsCollection);
    }
    
    [DispId(19)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_PartialResultsCollection);
    }
  }
}
