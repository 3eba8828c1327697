/*
 * Gives COM clients read and write access to a framework DispatchContext through one private
 * field, which every property and most methods forward to. The two message properties bridge to
 * the WS-Trust wrappers. RequestMessage passes through WSTrustMessage's implicit operators and
 * ResponseMessage through RequestSecurityTokenResponse's, so a response built as a wrapper is
 * stored as its framework object. Further implicit operators let the context itself move between
 * this wrapper, the framework type and ClrObject.
 */
using System;
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
  /// <summary>
  /// Exposes a DispatchContext to COM clients. Property values pass through the implicit
  /// conversions of the VallaRel wrapper types declared on each property, and a null value stays
  /// null in both directions.
  /// </summary>
  public class DispatchContext : IClrObject
  {
    /// <summary>
    /// A constructor sets it and nothing reassigns it, and properties dereference it without a null
    /// check.
    /// </summary>
    private System.ServiceModel.Security.DispatchContext _DispatchContext;
    /// <summary>
    /// Shares the caller's framework context rather than copying it, so property changes made here
    /// are visible to framework code holding the same instance.
    /// </summary>
    public DispatchContext(System.ServiceModel.Security.DispatchContext dispatchContext)
    {
      _DispatchContext = dispatchContext;
    }

    /// <summary>
    /// Creates a new framework context with default values, for clients that assemble one
    /// themselves.
    /// </summary>
    public DispatchContext()
    {
      _DispatchContext = new System.ServiceModel.Security.DispatchContext();
    }

    public static implicit operator DispatchContext(System.ServiceModel.Security.DispatchContext dispatchContext)
    {
      if (dispatchContext != null)
      {
        return new DispatchContext(dispatchContext);
      }
      else
      {
        return null;
      }
    }

    public static implicit operator System.ServiceModel.Security.DispatchContext(DispatchContext dispatchContext)
    {
      if (dispatchContext != null)
      {
        return dispatchContext._DispatchContext;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The unwrapped object is cast to the framework context, so any other type throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator DispatchContext(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new DispatchContext((System.ServiceModel.Security.DispatchContext)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }

    public static implicit operator ClrObject(DispatchContext dispatchContext)
    {
      if (dispatchContext != null)
      {
        return ClrUtils.AsClrObject(dispatchContext._DispatchContext);
      }
      else
      {
        return null;
      }
    }
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Security.Claims.ClaimsPrincipal Principal
    { 
      get { return _DispatchContext.Principal; }
      set { _DispatchContext.Principal = value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public string RequestAction
    { 
      get { return _DispatchContext.RequestAction; }
      set { _DispatchContext.RequestAction = value; }
    }

    /// <summary>
    /// The getter wraps the framework message through WSTrustMessage's implicit operator. The
    /// setter stores the object that wrapper holds, not a copy.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustMessage RequestMessage
    { 
      get { return _DispatchContext.RequestMessage; }
      set { _DispatchContext.RequestMessage = value; }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public string ResponseAction
    { 
      get { return _DispatchContext.ResponseAction; }
      set { _DispatchContext.ResponseAction = value; }
    }

    /// <summary>
    /// The getter wraps the stored framework response through RequestSecurityTokenResponse's
    /// implicit operator. The setter stores the wrapper's held object itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse ResponseMessage
    { 
      get { return _DispatchContext.ResponseMessage; }
      set { _DispatchContext.ResponseMessage = value; }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.IdentityModel.SecurityTokenService SecurityTokenService
    { 
      get { return _DispatchContext.SecurityTokenService; }
      set { _DispatchContext.SecurityTokenService = value; }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public string TrustNamespace
    { 
      get { return _DispatchContext.TrustNamespace; }
      set { _DispatchContext.TrustNamespace = value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public override string ToString()
    {
      return _DispatchContext.ToString();
    }
    /// <summary>
    /// ClrUtils.UnwrapObject unwraps the argument first, so the framework context's Equals decides
    /// the result. GetHashCode forwards the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public override bool Equals(object obj)
    {
      return _DispatchContext.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(9)]
    public bool Equals(ClrObject obj)
    {
      return _DispatchContext.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(10)]
    public override int GetHashCode()
    {
      return _DispatchContext.GetHashCode();
    }

    /// <summary>
    /// Reports the framework context's type, while GetWrappedType reports this wrapper's type
    /// through base.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public Type GetType()
    {
      return _DispatchContext.GetType();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap()
    {
      return _DispatchContext;
    }

    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DispatchContext);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DispatchContext);
    }    
  }
}
