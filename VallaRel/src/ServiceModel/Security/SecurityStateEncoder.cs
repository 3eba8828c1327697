/*
 * Wraps a framework SecurityStateEncoder so a COM client can hold it, compare it and pass it back
 * across the boundary. Only identity, equality and unwrapping members are exposed, and each
 * forwards to the one private field. Implicit operators convert between this wrapper, the
 * framework type and ClrObject, with null mapped to null.
 */
using System;
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
  public class SecurityStateEncoder : IClrObject
  {
    /// <summary>
    /// A constructor sets it and nothing reassigns it, and every member dereferences it without a
    /// null check.
    /// </summary>
    private System.ServiceModel.Security.SecurityStateEncoder _SecurityStateEncoder;
    /// <summary>
    /// The only constructor adopts an existing encoder by reference. The framework type is
    /// abstract, so there is nothing to create from scratch.
    /// </summary>
    public SecurityStateEncoder(System.ServiceModel.Security.SecurityStateEncoder securityStateEncoder)
    {
      _SecurityStateEncoder = securityStateEncoder;
    }

    public static implicit operator SecurityStateEncoder(System.ServiceModel.Security.SecurityStateEncoder securityStateEncoder)
    {
      if (securityStateEncoder != null)
      {
        return new SecurityStateEncoder(securityStateEncoder);
      }
      else
      {
        return null;
      }
    }

    public static implicit operator System.ServiceModel.Security.SecurityStateEncoder(SecurityStateEncoder securityStateEncoder)
    {
      if (securityStateEncoder != null)
      {
        return securityStateEncoder._SecurityStateEncoder;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The object from ClrUtils.UnwrapObject is cast to the framework encoder, so another type
    /// throws InvalidCastException.
    /// </summary>
    public static implicit operator SecurityStateEncoder(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new SecurityStateEncoder((System.ServiceModel.Security.SecurityStateEncoder)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }

    public static implicit operator ClrObject(SecurityStateEncoder securityStateEncoder)
    {
      if (securityStateEncoder != null)
      {
        return ClrUtils.AsClrObject(securityStateEncoder._SecurityStateEncoder);
      }
      else
      {
        return null;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public override string ToString()
    {
      return _SecurityStateEncoder.ToString();
    }
    /// <summary>
    /// ClrUtils.UnwrapObject unwraps the argument first, so the framework encoder's Equals decides
    /// the result. GetHashCode forwards to the same object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public override bool Equals(object obj)
    {
      return _SecurityStateEncoder.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(2)]
    public bool Equals(ClrObject obj)
    {
      return _SecurityStateEncoder.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(3)]
    public override int GetHashCode()
    {
      return _SecurityStateEncoder.GetHashCode();
    }

    /// <summary>
    /// Reports the encoder's type, while GetWrappedType reports the wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public Type GetType()
    {
      return _SecurityStateEncoder.GetType();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public object Unwrap()
    {
      return _SecurityStateEncoder;
    }

    [System.Runtime.InteropServices.DispId(7)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SecurityStateEncoder);
    }

    /// <summary>
    /// ClrUtils builds the ClrObject from the held encoder, matching the implicit operator to
    /// ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SecurityStateEncoder);
    }    
  }
}
