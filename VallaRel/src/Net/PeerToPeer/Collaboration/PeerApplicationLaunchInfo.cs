/*
 * Wraps a native peer application launch record so late-bound callers can reach it, keeping the
 * native instance in one private field that every member reads. Implicit conversions move values
 * between the wrapper, the native type and ClrObject. Each conversion maps null to null, and each
 * inward conversion builds a fresh wrapper. Read-only properties return the native values,
 * converted to their wrapper types where a cast is shown. Equals, GetHashCode and ToString defer
 * to the native instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.PeerToPeer.Collaboration;
using VallaRel.Common;
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  public class PeerApplicationLaunchInfo : IClrObject
  {
    /// <summary>
    /// The wrapped native instance. The constructor stores whatever it is given without a null
    /// check, and every member dereferences it, so a wrapper is only usable around a non-null
    /// value.
    /// </summary>
    private System.Net.PeerToPeer.Collaboration.PeerApplicationLaunchInfo _PeerApplicationLaunchInfo = null;
    public PeerApplicationLaunchInfo(System.Net.PeerToPeer.Collaboration.PeerApplicationLaunchInfo peerApplicationLaunchInfo)
    {
      _PeerApplicationLaunchInfo = peerApplicationLaunchInfo;
    }
    /// <summary>
    /// Each non-null call creates a new wrapper, so two conversions of the same native object give
    /// two distinct wrapper references.
    /// </summary>
    public static implicit operator PeerApplicationLaunchInfo(System.Net.PeerToPeer.Collaboration.PeerApplicationLaunchInfo peerApplicationLaunchInfo)
    {
      if (peerApplicationLaunchInfo != null)
        return new PeerApplicationLaunchInfo(peerApplicationLaunchInfo);
      else
        return null;
    }
   
    public static implicit operator System.Net.PeerToPeer.Collaboration.PeerApplicationLaunchInfo(PeerApplicationLaunchInfo peerApplicationLaunchInfo)
    {
      if (peerApplicationLaunchInfo != null)
        return peerApplicationLaunchInfo._PeerApplicationLaunchInfo;
      else
        return null;
    }
    public static implicit operator PeerApplicationLaunchInfo(ClrObject rObject)
    {
       // The unwrapped value is cast to the native type, so a ClrObject holding any other type
       // throws InvalidCastException here.
       if (rObject != null)
         return new PeerApplicationLaunchInfo((System.Net.PeerToPeer.Collaboration.PeerApplicationLaunchInfo) ClrUtils.UnwrapObject(rObject));
       else
         return null;
    }
    
    public static implicit operator ClrObject(PeerApplicationLaunchInfo peerApplicationLaunchInfo)
    {
      if (peerApplicationLaunchInfo != null)
        return peerApplicationLaunchInfo._PeerApplicationLaunchInfo.AsClrObject();
      else
        return null;
    }
  /// <summary>
  /// DispId values are the dispatch identifiers that late-bound callers use, so renumbering or
  /// reordering these members changes what those callers invoke.
  /// </summary>
  [System.Runtime.InteropServices.DispId(0)]
  public PeerContact PeerContact
  {
    get 
    {
        return (PeerContact) (_PeerApplicationLaunchInfo.PeerContact);
    }
  }

  [System.Runtime.InteropServices.DispId(1)]
  public PeerEndPoint PeerEndPoint
  {
    get 
    {
        return (PeerEndPoint) (_PeerApplicationLaunchInfo.PeerEndPoint);
    }
  }

  [System.Runtime.InteropServices.DispId(2)]
  public PeerApplication PeerApplication
  {
    get 
    {
        return (PeerApplication) (_PeerApplicationLaunchInfo.PeerApplication);
    }
  }

  [System.Runtime.InteropServices.DispId(3)]
  public ByteArray Data
  {
    get 
    {
        return (ByteArray) (_PeerApplicationLaunchInfo.Data);
    }
  }

  [System.Runtime.InteropServices.DispId(4)]
  public System.String Message
  {
    get 
    {
        return _PeerApplicationLaunchInfo.Message;
    }
  }


  [System.Runtime.InteropServices.DispId(5)]
  public override System.String ToString()
  {
          return _PeerApplicationLaunchInfo.ToString();

  }

  [System.Runtime.InteropServices.DispId(6)]
  public override Boolean Equals(System.Object obj)
  {
          return _PeerApplicationLaunchInfo.Equals(ClrUtils.UnwrapObject(obj));

  }

  [System.Runtime.InteropServices.DispId(7)]
  public Boolean Equals(ClrObject obj)
  {
          return _PeerApplicationLaunchInfo.Equals(ClrUtils.UnwrapObject(obj));

  }

  [System.Runtime.InteropServices.DispId(8)]
  public override Int32 GetHashCode()
  {
          return _PeerApplicationLaunchInfo.GetHashCode();

  }

  /// <summary>
  /// Hides object.GetType and reports the runtime type of the wrapped native instance, converted to
  /// VallaRel.Type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(9)]
  public VallaRel.Type GetType()
  {
          return _PeerApplicationLaunchInfo.GetType();

  }
  /// <summary>
  /// base.GetType() is object.GetType on this instance, so the result is the wrapper class itself,
  /// unlike GetType above.
  /// </summary>
  [System.Runtime.InteropServices.DispId(10)]
  public System.Type GetWrappedType()
  {
    return base.GetType();
  }
  [System.Runtime.InteropServices.DispId(11)]
  public object Unwrap()
  {
      return _PeerApplicationLaunchInfo;
  }

  [System.Runtime.InteropServices.DispId(12)]
  public IntPtr AsPointer()
  { return _PeerApplicationLaunchInfo.AsPointer(); }

  [System.Runtime.InteropServices.DispId(13)]
  public ClrObject AsClrObject()
  { return _PeerApplicationLaunchInfo.AsClrObject(); }

  }
}
