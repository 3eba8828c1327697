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
  public class  AddRequest : IClrObject
#endif
  {
    private System.DirectoryServices.Protocols.AddRequest _AddRequest;
    public AddRequest(System.DirectoryServices.Protocols.AddRequest addRequest)
    {
      _AddRequest = addRequest;
    }
    public AddRequest()
    {
      _AddRequest=new System.DirectoryServices.Protocols.AddRequest();
    }
    public AddRequest(string distinguishedName, DirectoryAttributeArray attributes)
    {
      _AddRequest=new System.DirectoryServices.Protocols.AddRequest(distinguishedName, (System.DirectoryServices.Protocols.DirectoryAttribute[])attributes);
    }
    public AddRequest(string distinguishedName, string objectClass)
    {
      _AddRequest=new System.DirectoryServices.Protocols.AddRequest(distinguishedName, objectClass);
    }

    public AddRequest(DirectoryRequest directoryrequest)
      : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.AddRequest>(directoryrequest))
    {    }
    public static implicit operator AddRequest(System.DirectoryServices.Protocols.AddRequest addRequest)
    {
      if (addRequest != null)
      {
        return new AddRequest(addRequest);
      }
      return null;
    }
    public static implicit operator System.DirectoryServices.Protocols.AddRequest(AddRequest addRequest)
    {
      if (addRequest != null)
      {
        return addRequest._AddRequest;
      }
      return null;
    }

    public static implicit operator AddRequest(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new AddRequest((System.DirectoryServices.Protocols.AddRequest)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    public static implicit operator ClrObject(AddRequest addRequest)
    {
      if (addRequest != null)
      {
        return ClrUtils.AsClrObject(addRequest._AddRequest);
      }
      return null;
    }

    
    [DispId(0)]
    public string DistinguishedName
    {
      get
      {
        return _AddRequest.DistinguishedName;
      }
      set
      {
        _AddRequest.DistinguishedName = value;
      }
    }
    
    [DispId(1)]
    public DirectoryAttributeCollection Attributes
    {
      get
      {
        return (DirectoryAttributeCollection)_AddRequest.Attributes;
      }
    }
    
    [DispId(2)]
    public string RequestId
    {
      get
      {
        return _AddRequest.RequestId;
      }
      set
      {
        _AddRequest.RequestId = value;
      }
    }
    
    [DispId(3)]
    public DirectoryControlCollection Controls
    {
      get
      {
        return (DirectoryControlCollection)_AddRequest.Controls;
      }
    }
    
    [DispId(4)]
    public override string ToString()
    {
      return _AddRequest.ToString();
    }
    
    [DispId(5)]
    public override bool Equals(object obj)
    {
      return _AddRequest.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return _AddRequest.Equals((object)ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(7)]
    public override int GetHashCode()
    {
      return _AddRequest.GetHashCode();
    }
    
    [DispId(8)]
    public DirectoryRequest AsDirectoryRequest()
    {
      return ClrUtils.Wrap<DirectoryRequest>(_AddRequest);
    }
    
    [DispId(9)]
    public new Type GetType()
    {
      return (Type)_AddRequest.GetType();
    }
    
    [DispId(10)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    
    [DispId(11)]
    public object Unwrap()
    {
      return (object)_AddRequest;
    }
    
    [DispId(12)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_AddRequest);
    }
    
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_AddRequest);
    }
  }
}
